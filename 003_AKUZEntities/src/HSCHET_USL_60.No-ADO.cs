using System;
using System.Data.Common;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    /// <summary>
    /// Сущность "Реестр услуг 60"
    /// </summary>
    [Serializable]
    public class HSCHET_USL_60 : HSCHET_USL
    {
        #region Константы полей
            /// <summary>
            /// Constant associated to attribute "VID_VME2"
            /// </summary>
            public const String aVID_VME2 = "VID_VME2";

        #endregion 
        /// <summary>
        /// Constant associated to description
        /// </summary>
        public new const String ObjectDescription = "Реестр услуг 60"; 
        /// <summary>
        /// Constant for entity name
        /// </summary>
        public new const String _Entity = "AKUZ.HSCHET_USL_60"; 
        #region Конструкторы

        /// <summary>
        /// Constructor for a new entity: AKUZ.HSCHET_USL_60 - Реестр услуг 60
        /// </summary>
        public HSCHET_USL_60() : base("AKUZ.HSCHET_USL_60") { }

        /// <summary>
        /// Constructor for managing an entity: AKUZ.HSCHET_USL_60 - Реестр услуг 60
        /// </summary>
        protected HSCHET_USL_60(string DataName) : base(DataName) { }

        /// <summary>
        /// Constructor for managing an existing object with specific interface and apartment
        /// </summary>
        protected HSCHET_USL_60(IObjectDescription od, Apartment apartment, object pkValue)
            :base(od, apartment, pkValue) { }

        /// <summary>
        /// Constructor for serialization.
        /// </summary>
        protected HSCHET_USL_60(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }
        /// <summary>
        /// Method to start a new instance of another descendant (children) of this class.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // This returns HSCHET_USL_60 so that objects built for this entity have the VID_VME2
            // property and pass the casts in GetInstance.
            return new HSCHET_USL_60(od, apartment, pkValue);
        }

        /// <summary>
        /// Method to start a new instance of another descendant (children) of this class.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // The new object keeps this instance's DataName, which can differ from _Entity for a
            // derived data name.
            return new HSCHET_USL_60(this.DataName);
        }
        #endregion
        #region Свойства для полей

        /// <summary>
        /// Attribute that returns/set the value of field pointed to by aVID_VME2 constant.
        /// Attribute mapped to table field VID_VME2.
        /// </summary>
        public StringField VID_VME2 { get { return (StringField)this.Fields[aVID_VME2]; } }

        #endregion
        #region Методы получения экземпляров
        /// <summary>
        /// Gets an instance of this class.
        /// Optionally it's possible to set that you want to create a new instance.
        /// Optionally you can set to which memory it will belong, it means, you can determine if
        /// the returned instance can be used only in the context of another object.
        /// </summary>
        public static new HSCHET_USL_60 GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // This binds to the inherited (string, bool) overload, not to itself. isNew defaults
            // to true, and a non-null apartment owns the instance.
            return apartment == null ? (HSCHET_USL_60)GetInstance(_Entity, isNew) : (HSCHET_USL_60)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Gets an instance of this class pointing to a record with specific primary key value.
        /// Optionally you can set to which memory it will belong, it means, you can determine if
        /// the returned instance can be used only in the context of another object.
        /// </summary>
        public static new HSCHET_USL_60 GetInstance(object primaryKey, Apartment apartment = null)
        {
            // This is the inherited lookup by key; the call is not recursive because object does
            // not convert to Apartment. The cast fails unless the loaded object is an
            // HSCHET_USL_60, so VID_VME2 is available only on objects of this type.
            return apartment == null ? (HSCHET_USL_60)GetInstance(_Entity, primaryKey) : (HSCHET_USL_60)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
        #region Ярлыки на параметры

        /// <summary>
        /// Ярлык на атрибут: VID_VME2
        /// </summary>
        public static readonly StepString siaVID_VME2 = new StepString("VID_VME2");

        #endregion
    }
}
