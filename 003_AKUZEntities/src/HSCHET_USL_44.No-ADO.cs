using System;
using System.Data.Common;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    /// <summary>
    /// Сущность "Реестр услуг 44"
    /// </summary>
    [Serializable]
    public class HSCHET_USL_44 : HSCHET_USL
    {
        /// <summary>
        /// Constant associated to description
        /// </summary>
        public new const String ObjectDescription = "Реестр услуг 44"; 
        /// <summary>
        /// Constant for entity name
        /// </summary>
        public new const String _Entity = "AKUZ.HSCHET_USL_44"; 
        #region Конструкторы

        /// <summary>
        /// Constructor for a new entity: AKUZ.HSCHET_USL_44 - Реестр услуг 44
        /// </summary>
        public HSCHET_USL_44() : base("AKUZ.HSCHET_USL_44") { }

        /// <summary>
        /// Constructor for managing an entity: AKUZ.HSCHET_USL_44 - Реестр услуг 44
        /// </summary>
        protected HSCHET_USL_44(string DataName) : base(DataName) { }

        /// <summary>
        /// Constructor for managing an existing object with specific interface and apartment
        /// </summary>
        protected HSCHET_USL_44(IObjectDescription od, Apartment apartment, object pkValue)
            :base(od, apartment, pkValue) { }

        /// <summary>
        /// Constructor for serialization.
        /// </summary>
        protected HSCHET_USL_44(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }
        /// <summary>
        /// Method to start a new instance of another descendant (children) of this class.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // This returns HSCHET_USL_44 so that framework-built instances survive the casts in
            // GetInstance. Any other type here would make those casts throw.
            return new HSCHET_USL_44(od, apartment, pkValue);
        }

        /// <summary>
        /// Method to start a new instance of another descendant (children) of this class.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // The new object takes over this instance's DataName, which may differ from _Entity
            // when a derived class set its own name.
            return new HSCHET_USL_44(this.DataName);
        }
        #endregion
        #region Методы получения экземпляров
        /// <summary>
        /// Gets an instance of this class.
        /// Optionally it's possible to set that you want to create a new instance.
        /// Optionally you can set to which memory it will belong, it means, you can determine if
        /// the returned instance can be used only in the context of another object.
        /// </summary>
        public static new HSCHET_USL_44 GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // This resolves to the inherited (string, bool) overload. isNew defaults to true, and
            // a non-null apartment makes the instance belong to that apartment.
            return apartment == null ? (HSCHET_USL_44)GetInstance(_Entity, isNew) : (HSCHET_USL_44)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Gets an instance of this class pointing to a record with specific primary key value.
        /// Optionally you can set to which memory it will belong, it means, you can determine if
        /// the returned instance can be used only in the context of another object.
        /// </summary>
        public static new HSCHET_USL_44 GetInstance(object primaryKey, Apartment apartment = null)
        {
            // This is the lookup by primary key through the inherited method. It is not recursive,
            // because the key argument cannot convert to Apartment.
            return apartment == null ? (HSCHET_USL_44)GetInstance(_Entity, primaryKey) : (HSCHET_USL_44)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
    }
}
