using System;
using System.Data.Common;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    /// <summary>
    /// Сущность "Реестр услуг 90 (Запорожская обл.)"
    /// </summary>
    [Serializable]
    public class HSCHET_USL_90 : HSCHET_USL
    {
        /// <summary>
        /// Constant associated to description
        /// </summary>
        public new const String ObjectDescription = "Реестр услуг 90 (Запорожская обл.)"; 
        /// <summary>
        /// Constant for entity name
        /// </summary>
        public new const String _Entity = "AKUZ.HSCHET_USL_90"; 
        #region Конструкторы

        /// <summary>
        /// Constructor for a new entity: AKUZ.HSCHET_USL_90 - Реестр услуг 90 (Запорожская обл.)
        /// </summary>
        public HSCHET_USL_90() : base("AKUZ.HSCHET_USL_90") { }

        /// <summary>
        /// Constructor for managing an entity: AKUZ.HSCHET_USL_90 - Реестр услуг 90 (Запорожская обл.)
        /// </summary>
        protected HSCHET_USL_90(string DataName) : base(DataName) { }

        /// <summary>
        /// Constructor for managing an existing object with specific interface and apartment
        /// </summary>
        protected HSCHET_USL_90(IObjectDescription od, Apartment apartment, object pkValue)
            :base(od, apartment, pkValue) { }

        /// <summary>
        /// Constructor for serialization.
        /// </summary>
        protected HSCHET_USL_90(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }
        /// <summary>
        /// Method to start a new instance of another descendant (children) of this class.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // This returns HSCHET_USL_90 so that the casts in GetInstance succeed for objects the
            // framework builds for this entity.
            return new HSCHET_USL_90(od, apartment, pkValue);
        }

        /// <summary>
        /// Method to start a new instance of another descendant (children) of this class.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // This carries over this.DataName instead of _Entity, so a derived data name survives
            // on the new object.
            return new HSCHET_USL_90(this.DataName);
        }
        #endregion
        #region Методы получения экземпляров
        /// <summary>
        /// Gets an instance of this class.
        /// Optionally it's possible to set that you want to create a new instance.
        /// Optionally you can set to which memory it will belong, it means, you can determine if
        /// the returned instance can be used only in the context of another object.
        /// </summary>
        public static new HSCHET_USL_90 GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // This resolves to the inherited (string, bool) overload, not to itself. A call with
            // no arguments creates a new record, and a given apartment owns the instance.
            return apartment == null ? (HSCHET_USL_90)GetInstance(_Entity, isNew) : (HSCHET_USL_90)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Gets an instance of this class pointing to a record with specific primary key value.
        /// Optionally you can set to which memory it will belong, it means, you can determine if
        /// the returned instance can be used only in the context of another object.
        /// </summary>
        public static new HSCHET_USL_90 GetInstance(object primaryKey, Apartment apartment = null)
        {
            // This loads by key through the inherited method. The call is not recursive, because
            // object does not convert implicitly to Apartment.
            return apartment == null ? (HSCHET_USL_90)GetInstance(_Entity, primaryKey) : (HSCHET_USL_90)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
    }
}
