/*
 * Defines a stored record for the data-dictionary entity AKUZ.FEDERAL_REGISTER_LOAD, holding a
 * GUID identifier, an integer version, an update date and a reference to a users record. Typed
 * properties read their values from the inherited Fields collection keyed by the string constants,
 * and the static StepString wrappers carry the same names into queries and attribute paths.
 * Instances come from the GetInstance factories, which use an Apartment when one is given and the
 * base class's static lookup otherwise. Validation makes the version required and rejects a
 * version that any stored record of this entity already has.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra;

namespace AKUZ.Entities
{
    /// <summary>
    /// Обновление федерального регистра льготников
    /// </summary>
    [Serializable]
    public class FEDERAL_REGISTER_LOAD : AKUZDataObject
    {
        #region Attributes
        /// <summary>
        /// идентификатор записи
        /// </summary>
        public const string aFederalRegisterLoadID = "FederalRegisterLoadID";
        /// <summary>
        /// Версия
        /// </summary>
        public const string aVersion = "Version";
        /// <summary>
        /// Дата обновления
        /// </summary>
        public const string aUpdateDate = "UpdateDate";
        #endregion
        #region Pointers
        /// <summary>
        /// Pointer name shared by the Users property and the sipUsers wrapper.
        /// </summary>
        public const string pUsers = "Users";
        #endregion
        #region Textual
        /// <summary>
        /// Обновление федерального регистра льготников
        /// </summary>
        public const string ObjectDescription = "Обновление федерального регистра льготников";
        /// <summary>
        /// Наименование сущности в словаре данных
        /// </summary>
        public new const string _Entity = "AKUZ.FEDERAL_REGISTER_LOAD";
        #endregion
        #region CreateInstance
        /// <summary>
        /// Конструктор по умолчанию
        /// </summary>
        public FEDERAL_REGISTER_LOAD()
            : 
            base("AKUZ.FEDERAL_REGISTER_LOAD")
        {
        }
        /// <summary>
        /// Служебный конструктор
        /// </summary>
        /// <param name="DataName"></param>
        protected FEDERAL_REGISTER_LOAD(string DataName)
            : 
            base(DataName)
        {
        }
        /// <summary>
        /// Служебный конструктор
        /// </summary>
        /// <param name="od"></param>
        /// <param name="apartment"></param>
        /// <param name="pkValue"></param>
        protected FEDERAL_REGISTER_LOAD(IObjectDescription od, Apartment apartment, object pkValue)
            : 
            base(od, apartment, pkValue)
        {
        }
        /// <summary>
        /// Конструктор для сериализации
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected FEDERAL_REGISTER_LOAD(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : 
            base(info, context)
        {
        }
        /// <summary>
        /// Внутренний метод для неявного создания объекта
        /// </summary>
        /// <param name="od"></param>
        /// <param name="apartment"></param>
        /// <param name="pkValue"></param>
        /// <returns></returns>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Returns this concrete type rather than a bare base object, so the casts in
            // GetInstance hold for objects created here.
            return new FEDERAL_REGISTER_LOAD(od, apartment, pkValue);
        }
        /// <summary>
        /// Внутренний метод получения нового объекта из фабрики
        /// </summary>
        /// <returns></returns>
        protected override BaseObject KernelGetObject()
        {
            // Reuses this instance's DataName, so the new object keeps the same dictionary entity
            // name.
            return new FEDERAL_REGISTER_LOAD(DataName);
        }
        #endregion
        #region Members
        #region Fields
        /// <summary>
        /// идентификатор записи
        /// </summary>
        public GuidField FederalRegisterLoadID
        {
            // Each property looks its field up by name and casts it; if the field's type does not
            // match the cast, access throws InvalidCastException.
            get { return (GuidField)Fields[aFederalRegisterLoadID]; }
        }
        /// <summary>
        /// Версия
        /// </summary>
        public IntField Version
        {
            get { return (IntField)Fields[aVersion]; }
        }
        /// <summary>
        /// Дата обновления
        /// </summary>
        public DateTimeField UpdateDate
        {
            get { return (DateTimeField)Fields[aUpdateDate]; }
        }
        #endregion
        #region Referrers
        /// <summary>
        /// The getter casts the pointer field's Value to USERS; the setter stores the object in
        /// that same field.
        /// </summary>
        public USERS Users
        {
            get { return (USERS)Fields[pUsers].Value; }
            set { Fields[pUsers].Value = value; }
        }
        #endregion
        #region StaticMethods

        public static FEDERAL_REGISTER_LOAD GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With a null apartment the base class's static lookup is used; otherwise the given
            // apartment resolves the entity name.
            return (FEDERAL_REGISTER_LOAD)(apartment == null ? GetInstance(_Entity, isNew) : apartment.GetInstance(_Entity, isNew));
        }
        /// <summary>
        /// Same routing as above, but the record is looked up by its primary key.
        /// </summary>
        public static FEDERAL_REGISTER_LOAD GetInstance(object primaryKey, Apartment apartment = null)
        {
            return (FEDERAL_REGISTER_LOAD)(apartment == null ? GetInstance(_Entity, primaryKey) : apartment.GetInstance(_Entity, primaryKey));
        }

        #endregion

        #endregion
        #region Attribues wrapper
        /// <summary>
        /// идентификатор записи
        /// </summary>
        public static readonly StepString siaFederalRegisterLoadID = new StepString(aFederalRegisterLoadID);
        /// <summary>
        /// Версия
        /// </summary>
        public static readonly StepString siaVersion = new StepString(aVersion);
        /// <summary>
        /// Дата обновления
        /// </summary>
        public static readonly StepString siaUpdateDate = new StepString(aUpdateDate);
        #endregion
        #region Pointers wrapper
        public static readonly StepString sipUsers = new StepString(pUsers);
        #endregion


        /// <summary>
        /// Version is added only when the context is a ValidationContext; every other context gets
        /// the base list unchanged.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection r = base.GetRequiredAttributes(context);

            if (context is ValidationContext)
            {
                r.Add(new PathsCollection(siaVersion));
            }

            return r;
        }


        /// <summary>
        /// Adds a uniqueness check on Version to the base validation errors.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection r = base.InternalValidate(context);

            // A null version skips the query; a missing version falls to the required-attribute
            // rule above.
            if (!Version.IsNull)
            {
                // Matches every stored record of this entity with an equal Version; for example,
                // version 7 matches any record whose Version is 7.
                Query q = new Query(_Entity, new Criterion(siaVersion, new ConstOperand(Version.Value)));
                // Only the version column is fetched, since just the number of matches is used.
                q.ReturnAttributes = new PathsCollection(siaVersion);

                // Any match at all attaches the error to the Version field of this object.
                if (q.Run().Count > 0)
                    r[this, siaVersion] = "Этот регистр уже загружен!";
            }

            // Holds the base errors plus the duplicate-version error when one was found.
            return r;
        }
    }
}
