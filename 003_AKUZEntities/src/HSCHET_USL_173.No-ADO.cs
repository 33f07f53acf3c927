using System;
using System.Data.Common;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    /// <summary>
    /// Сущность "Реестр услуг 73 (Ульяновск)"
    /// </summary>
    [Serializable]
    public class HSCHET_USL_173 : HSCHET_USL
    {
        /// <summary>
        /// Constant associated to description
        /// </summary>
        public new const String ObjectDescription = "Реестр услуг 73 (Ульяновск)"; 
        /// <summary>
        /// Constant for entity name
        /// </summary>
        public new const String _Entity = "AKUZ.HSCHET_USL_173"; 
        #region Конструкторы

        /// <summary>
        /// Constructor for a new entity: AKUZ.HSCHET_USL_173 - Реестр услуг 73 (Ульяновск)
        /// </summary>
        public HSCHET_USL_173() : base("AKUZ.HSCHET_USL_173") { }

        /// <summary>
        /// Constructor for managing an entity: AKUZ.HSCHET_USL_173 - Реестр услуг 73 (Ульяновск)
        /// </summary>
        protected HSCHET_USL_173(string DataName) : base(DataName) { }

        /// <summary>
        /// Constructor for managing an existing object with specific interface and apartment
        /// </summary>
        protected HSCHET_USL_173(IObjectDescription od, Apartment apartment, object pkValue)
            :base(od, apartment, pkValue) { }

        /// <summary>
        /// Constructor for serialization.
        /// </summary>
        protected HSCHET_USL_173(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }
        /// <summary>
        /// Method to start a new instance of another descendant (children) of this class.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // This returns the concrete HSCHET_USL_173 so that objects the framework builds for
            // this entity pass the casts in GetInstance.
            return new HSCHET_USL_173(od, apartment, pkValue);
        }

        /// <summary>
        /// Method to start a new instance of another descendant (children) of this class.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // This keeps the current instance's DataName instead of the _Entity constant, so a
            // subclass that supplies its own data name keeps it on the new object.
            return new HSCHET_USL_173(this.DataName);
        }
        #endregion
        #region Методы получения экземпляров
        /// <summary>
        /// Gets an instance of this class.
        /// Optionally it's possible to set that you want to create a new instance.
        /// Optionally you can set to which memory it will belong, it means, you can determine if
        /// the returned instance can be used only in the context of another object.
        /// </summary>
        public static new HSCHET_USL_173 GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // This binds to the inherited (string, bool) overload, not to itself. It creates a new
            // record by default, and the record belongs to the apartment when one is given.
            return apartment == null ? (HSCHET_USL_173)GetInstance(_Entity, isNew) : (HSCHET_USL_173)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Gets an instance of this class pointing to a record with specific primary key value.
        /// Optionally you can set to which memory it will belong, it means, you can determine if
        /// the returned instance can be used only in the context of another object.
        /// </summary>
        public static new HSCHET_USL_173 GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Object does not convert implicitly to Apartment, so this call goes to the inherited
            // lookup by key rather than back into this method.
            return apartment == null ? (HSCHET_USL_173)GetInstance(_Entity, primaryKey) : (HSCHET_USL_173)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
    }
}
