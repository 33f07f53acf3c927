using System;
using System.Data.Common;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    /// <summary>
    /// Сущность "Реестр услуг 73"
    /// </summary>
    [Serializable]
    public class HSCHET_USL_73 : HSCHET_USL
    {
        /// <summary>
        /// Constant associated to description
        /// </summary>
        public new const String ObjectDescription = "Реестр услуг 73"; 
        /// <summary>
        /// Constant for entity name
        /// </summary>
        public new const String _Entity = "AKUZ.HSCHET_USL_73"; 
        #region Конструкторы

        /// <summary>
        /// Constructor for a new entity: AKUZ.HSCHET_USL_73 - Реестр услуг 73
        /// </summary>
        public HSCHET_USL_73() : base("AKUZ.HSCHET_USL_73") { }

        /// <summary>
        /// Constructor for managing an entity: AKUZ.HSCHET_USL_73 - Реестр услуг 73
        /// </summary>
        protected HSCHET_USL_73(string DataName) : base(DataName) { }

        /// <summary>
        /// Constructor for managing an existing object with specific interface and apartment
        /// </summary>
        protected HSCHET_USL_73(IObjectDescription od, Apartment apartment, object pkValue)
            :base(od, apartment, pkValue) { }

        /// <summary>
        /// Constructor for serialization.
        /// </summary>
        protected HSCHET_USL_73(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }
        /// <summary>
        /// Method to start a new instance of another descendant (children) of this class.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // This returns HSCHET_USL_73 so that the casts in GetInstance hold for objects the
            // framework builds.
            return new HSCHET_USL_73(od, apartment, pkValue);
        }

        /// <summary>
        /// Method to start a new instance of another descendant (children) of this class.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // The new object inherits this instance's DataName, which may differ from _Entity.
            return new HSCHET_USL_73(this.DataName);
        }
        #endregion
        #region Методы получения экземпляров
        /// <summary>
        /// Gets an instance of this class.
        /// Optionally it's possible to set that you want to create a new instance.
        /// Optionally you can set to which memory it will belong, it means, you can determine if
        /// the returned instance can be used only in the context of another object.
        /// </summary>
        public static new HSCHET_USL_73 GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // This resolves to the inherited (string, bool) overload. It creates a new record by
            // default, owned by the apartment when one is passed.
            return apartment == null ? (HSCHET_USL_73)GetInstance(_Entity, isNew) : (HSCHET_USL_73)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Gets an instance of this class pointing to a record with specific primary key value.
        /// Optionally you can set to which memory it will belong, it means, you can determine if
        /// the returned instance can be used only in the context of another object.
        /// </summary>
        public static new HSCHET_USL_73 GetInstance(object primaryKey, Apartment apartment = null)
        {
            // This is the key lookup through the inherited method. The call cannot recurse because
            // object does not convert to Apartment.
            return apartment == null ? (HSCHET_USL_73)GetInstance(_Entity, primaryKey) : (HSCHET_USL_73)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
    }
}
