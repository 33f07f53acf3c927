using System;
using System.Data.Common;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    /// <summary>
    /// Сущность "Реестр услуг РТ"
    /// </summary>
    [Serializable]
    public class HSCHET_USL_16 : HSCHET_USL
    {
        #region Константы полей
            /// <summary>
            /// Constant associated to attribute "PROFK"
            /// </summary>
            public const String aPROFK = "PROFK";

            /// <summary>
            /// Constant associated to attribute "CEL"
            /// </summary>
            public const String aCEL = "CEL";

            /// <summary>
            /// Constant associated to attribute "GDE"
            /// </summary>
            public const String aGDE = "GDE";

            /// <summary>
            /// Constant associated to attribute "VMP_FIN"
            /// </summary>
            public const String aVMP_FIN = "VMP_FIN";

        #endregion 
        /// <summary>
        /// Constant associated to description
        /// </summary>
        public new const String ObjectDescription = "Реестр услуг РТ"; 
        /// <summary>
        /// Constant for entity name
        /// </summary>
        public new const String _Entity = "AKUZ.HSCHET_USL_16"; 
        #region Конструкторы

        /// <summary>
        /// Constructor for a new entity: AKUZ.HSCHET_USL_16 - Реестр услуг РТ
        /// </summary>
        public HSCHET_USL_16() : base("AKUZ.HSCHET_USL_16") { }

        /// <summary>
        /// Constructor for managing an entity: AKUZ.HSCHET_USL_16 - Реестр услуг РТ
        /// </summary>
        protected HSCHET_USL_16(string DataName) : base(DataName) { }

        /// <summary>
        /// Constructor for managing an existing object with specific interface and apartment
        /// </summary>
        protected HSCHET_USL_16(IObjectDescription od, Apartment apartment, object pkValue)
            :base(od, apartment, pkValue) { }

        /// <summary>
        /// Constructor for serialization.
        /// </summary>
        protected HSCHET_USL_16(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }
        /// <summary>
        /// Method to start a new instance of another descendant (children) of this class.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // The framework calls this override when it builds a record bound to a description,
            // apartment and key. Returning HSCHET_USL_16 here is what lets the casts in
            // GetInstance succeed; if this returned any other type, those casts would throw
            // InvalidCastException.
            return new HSCHET_USL_16(od, apartment, pkValue);
        }

        /// <summary>
        /// Method to start a new instance of another descendant (children) of this class.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // This passes this.DataName rather than _Entity, so the new object keeps the data name
            // of the instance it came from. That name can differ from "AKUZ.HSCHET_USL_16" when a
            // derived class was built through the protected DataName constructor.
            return new HSCHET_USL_16(this.DataName);
        }
        #endregion
        #region Свойства для полей

        /// <summary>
        /// Attribute that returns/set the value of field pointed to by aPROFK constant.
        /// Attribute mapped to table field PROFK.
        /// </summary>
        public StringField PROFK { get { return (StringField)this.Fields[aPROFK]; } }

        /// <summary>
        /// Attribute that returns/set the value of field pointed to by aCEL constant.
        /// Attribute mapped to table field CEL.
        /// </summary>
        public StringField CEL { get { return (StringField)this.Fields[aCEL]; } }

        /// <summary>
        /// Attribute that returns/set the value of field pointed to by aGDE constant.
        /// Attribute mapped to table field GDE.
        /// </summary>
        public StringField GDE { get { return (StringField)this.Fields[aGDE]; } }

        /// <summary>
        /// Attribute that returns/set the value of field pointed to by aVMP_FIN constant.
        /// Attribute mapped to table field VMP_FIN.
        /// </summary>
        public StringField VMP_FIN { get { return (StringField)this.Fields[aVMP_FIN]; } }

        #endregion
        #region Методы получения экземпляров
        /// <summary>
        /// Gets an instance of this class.
        /// Optionally it's possible to set that you want to create a new instance.
        /// Optionally you can set to which memory it will belong, it means, you can determine if
        /// the returned instance can be used only in the context of another object.
        /// </summary>
        public static new HSCHET_USL_16 GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // There is no recursion here: (string, bool) matches neither of this class's
            // overloads, so it binds to the inherited one taking the entity name. A null apartment
            // uses the shared static lookup, while a given apartment creates the instance in its
            // own context. With no arguments, isNew is true, so a new record is created rather
            // than one being loaded.
            return apartment == null ? (HSCHET_USL_16)GetInstance(_Entity, isNew) : (HSCHET_USL_16)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Gets an instance of this class pointing to a record with specific primary key value.
        /// Optionally you can set to which memory it will belong, it means, you can determine if
        /// the returned instance can be used only in the context of another object.
        /// </summary>
        public static new HSCHET_USL_16 GetInstance(object primaryKey, Apartment apartment = null)
        {
            // The arguments (string, object) cannot bind to this method again because object has
            // no implicit conversion to Apartment, so the call goes to the inherited lookup by
            // entity name. The result is cast to HSCHET_USL_16, so the loaded object must be of
            // this type or the cast throws.
            return apartment == null ? (HSCHET_USL_16)GetInstance(_Entity, primaryKey) : (HSCHET_USL_16)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
        #region Ярлыки на параметры

        /// <summary>
        /// Ярлык на атрибут: PROFK
        /// </summary>
        public static readonly StepString siaPROFK = new StepString("PROFK");

        /// <summary>
        /// Ярлык на атрибут: CEL
        /// </summary>
        public static readonly StepString siaCEL = new StepString("CEL");

        /// <summary>
        /// Ярлык на атрибут: GDE
        /// </summary>
        public static readonly StepString siaGDE = new StepString("GDE");

        /// <summary>
        /// Ярлык на атрибут: VMP_FIN
        /// </summary>
        public static readonly StepString siaVMP_FIN = new StepString("VMP_FIN");

        #endregion
    }
}
