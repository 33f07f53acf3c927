using System;
using System.Data.Common;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    /// <summary>
    /// Сущность "Реестр услуг 56"
    /// </summary>
    [Serializable]
    public class HSCHET_USL_56 : HSCHET_USL
    {
        /// <summary>
        /// Constant associated to description
        /// </summary>
        public new const String ObjectDescription = "Реестр услуг 56"; 
        /// <summary>
        /// Constant for entity name
        /// </summary>
        public new const String _Entity = "AKUZ.HSCHET_USL_56"; 
        #region Конструкторы

        /// <summary>
        /// Constructor for a new entity: AKUZ.HSCHET_USL_56 - Реестр услуг 56
        /// </summary>
        public HSCHET_USL_56() : base("AKUZ.HSCHET_USL_56") { }

        /// <summary>
        /// Constructor for managing an entity: AKUZ.HSCHET_USL_56 - Реестр услуг 56
        /// </summary>
        protected HSCHET_USL_56(string DataName) : base(DataName) { }

        /// <summary>
        /// Constructor for managing an existing object with specific interface and apartment
        /// </summary>
        protected HSCHET_USL_56(IObjectDescription od, Apartment apartment, object pkValue)
            :base(od, apartment, pkValue) { }

        /// <summary>
        /// Constructor for serialization.
        /// </summary>
        protected HSCHET_USL_56(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }
        /// <summary>
        /// Method to start a new instance of another descendant (children) of this class.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // This returns HSCHET_USL_56 so that the casts in GetInstance succeed for
            // framework-built instances.
            return new HSCHET_USL_56(od, apartment, pkValue);
        }

        /// <summary>
        /// Method to start a new instance of another descendant (children) of this class.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // This keeps the caller's DataName on the new instance instead of resetting it to
            // _Entity.
            return new HSCHET_USL_56(this.DataName);
        }
        #endregion
        #region Методы получения экземпляров
        /// <summary>
        /// Gets an instance of this class.
        /// Optionally it's possible to set that you want to create a new instance.
        /// Optionally you can set to which memory it will belong, it means, you can determine if
        /// the returned instance can be used only in the context of another object.
        /// </summary>
        public static new HSCHET_USL_56 GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // This resolves to the inherited (string, bool) overload rather than recursing. A new
            // record is created unless isNew is false, and the instance goes to the apartment when
            // one is passed.
            return apartment == null ? (HSCHET_USL_56)GetInstance(_Entity, isNew) : (HSCHET_USL_56)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Gets an instance of this class pointing to a record with specific primary key value.
        /// Optionally you can set to which memory it will belong, it means, you can determine if
        /// the returned instance can be used only in the context of another object.
        /// </summary>
        public static new HSCHET_USL_56 GetInstance(object primaryKey, Apartment apartment = null)
        {
            // This is the key lookup through the inherited method. The object-to-Apartment
            // mismatch keeps the call from binding back here.
            return apartment == null ? (HSCHET_USL_56)GetInstance(_Entity, primaryKey) : (HSCHET_USL_56)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
    }
}
