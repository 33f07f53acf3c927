using System;
using System.Data.Common;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    /// <summary>
    /// Сущность "Реестр услуг 69"
    /// </summary>
    [Serializable]
    public class HSCHET_USL_69 : HSCHET_USL
    {
        #region Константы полей
            /// <summary>
            /// Constant associated to attribute "PROFIL_T"
            /// </summary>
            public const String aPROFIL_T = "PROFIL_T";

        #endregion 
        /// <summary>
        /// Constant associated to description
        /// </summary>
        public new const String ObjectDescription = "Реестр услуг 69"; 
        /// <summary>
        /// Constant for entity name
        /// </summary>
        public new const String _Entity = "AKUZ.HSCHET_USL_69"; 
        #region Конструкторы

        /// <summary>
        /// Constructor for a new entity: AKUZ.HSCHET_USL_69 - Реестр услуг 69
        /// </summary>
        public HSCHET_USL_69() : base("AKUZ.HSCHET_USL_69") { }

        /// <summary>
        /// Constructor for managing an entity: AKUZ.HSCHET_USL_69 - Реестр услуг 69
        /// </summary>
        protected HSCHET_USL_69(string DataName) : base(DataName) { }

        /// <summary>
        /// Constructor for managing an existing object with specific interface and apartment
        /// </summary>
        protected HSCHET_USL_69(IObjectDescription od, Apartment apartment, object pkValue)
            :base(od, apartment, pkValue) { }

        /// <summary>
        /// Constructor for serialization.
        /// </summary>
        protected HSCHET_USL_69(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }
        /// <summary>
        /// Method to start a new instance of another descendant (children) of this class.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // This returns HSCHET_USL_69 so that framework-built objects expose PROFIL_T and pass
            // the casts in GetInstance.
            return new HSCHET_USL_69(od, apartment, pkValue);
        }

        /// <summary>
        /// Method to start a new instance of another descendant (children) of this class.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // This preserves this instance's DataName rather than _Entity, so a derived data name
            // is kept on the new object.
            return new HSCHET_USL_69(this.DataName);
        }
        #endregion
        #region Свойства для полей

        /// <summary>
        /// Attribute that returns/set the value of field pointed to by aPROFIL_T constant.
        /// Attribute mapped to table field PROFIL_T.
        /// </summary>
        public StringField PROFIL_T { get { return (StringField)this.Fields[aPROFIL_T]; } }

        #endregion
        #region Методы получения экземпляров
        /// <summary>
        /// Gets an instance of this class.
        /// Optionally it's possible to set that you want to create a new instance.
        /// Optionally you can set to which memory it will belong, it means, you can determine if
        /// the returned instance can be used only in the context of another object.
        /// </summary>
        public static new HSCHET_USL_69 GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // This binds to the inherited (string, bool) overload, not to itself. isNew defaults
            // to true, and the apartment, when given, owns the new instance.
            return apartment == null ? (HSCHET_USL_69)GetInstance(_Entity, isNew) : (HSCHET_USL_69)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Gets an instance of this class pointing to a record with specific primary key value.
        /// Optionally you can set to which memory it will belong, it means, you can determine if
        /// the returned instance can be used only in the context of another object.
        /// </summary>
        public static new HSCHET_USL_69 GetInstance(object primaryKey, Apartment apartment = null)
        {
            // This is the inherited key lookup; the call is not recursive because object does not
            // convert to Apartment. The cast to HSCHET_USL_69 throws if the loaded object has
            // another type, so PROFIL_T is reachable only on objects of this type.
            return apartment == null ? (HSCHET_USL_69)GetInstance(_Entity, primaryKey) : (HSCHET_USL_69)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
        #region Ярлыки на параметры

        /// <summary>
        /// Ярлык на атрибут: PROFIL_T
        /// </summary>
        public static readonly StepString siaPROFIL_T = new StepString("PROFIL_T");

        #endregion
    }
}
