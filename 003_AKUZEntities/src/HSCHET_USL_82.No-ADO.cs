using System;
using System.Data.Common;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    /// <summary>
    /// Сущность "Реестр услуг 82 (Крым)"
    /// </summary>
    [Serializable]
    public class HSCHET_USL_82 : HSCHET_USL
    {
        #region Константы полей
            /// <summary>
            /// Constant associated to attribute "TOOTH"
            /// </summary>
            public const String aTOOTH = "TOOTH";

            /// <summary>
            /// Constant associated to attribute "OPERATION"
            /// </summary>
            public const String aOPERATION = "OPERATION";

            /// <summary>
            /// Constant associated to attribute "PROFIL_BED"
            /// </summary>
            public const String aPROFIL_BED = "PROFIL_BED";

            /// <summary>
            /// Constant associated to attribute "STATUS_USL"
            /// </summary>
            public const String aSTATUS_USL = "STATUS_USL";

            /// <summary>
            /// Constant associated to attribute "STM_BLACK"
            /// </summary>
            public const String aSTM_BLACK = "STM_BLACK";

        #endregion 
        /// <summary>
        /// Constant associated to description
        /// </summary>
        public new const String ObjectDescription = "Реестр услуг 82 (Крым)"; 
        /// <summary>
        /// Constant for entity name
        /// </summary>
        public new const String _Entity = "AKUZ.HSCHET_USL_82"; 
        #region Конструкторы

        /// <summary>
        /// Constructor for a new entity: AKUZ.HSCHET_USL_82 - Реестр услуг 82 (Крым)
        /// </summary>
        public HSCHET_USL_82() : base("AKUZ.HSCHET_USL_82") { }

        /// <summary>
        /// Constructor for managing an entity: AKUZ.HSCHET_USL_82 - Реестр услуг 82 (Крым)
        /// </summary>
        protected HSCHET_USL_82(string DataName) : base(DataName) { }

        /// <summary>
        /// Constructor for managing an existing object with specific interface and apartment
        /// </summary>
        protected HSCHET_USL_82(IObjectDescription od, Apartment apartment, object pkValue)
            :base(od, apartment, pkValue) { }

        /// <summary>
        /// Constructor for serialization.
        /// </summary>
        protected HSCHET_USL_82(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }
        /// <summary>
        /// Method to start a new instance of another descendant (children) of this class.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // The framework calls this override when it builds a record for this entity. Returning
            // HSCHET_USL_82 gives the object the TOOTH, OPERATION, PROFIL_BED, STATUS_USL and
            // STM_BLACK properties and makes the casts in GetInstance succeed. Any other type
            // would make those casts throw.
            return new HSCHET_USL_82(od, apartment, pkValue);
        }

        /// <summary>
        /// Method to start a new instance of another descendant (children) of this class.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // This uses this.DataName, not _Entity, so an object built under a derived data name
            // keeps it. The public constructor's literal equals _Entity, which GetInstance uses
            // for lookup.
            return new HSCHET_USL_82(this.DataName);
        }
        #endregion
        #region Свойства для полей

        /// <summary>
        /// Attribute that returns/set the value of field pointed to by aTOOTH constant.
        /// Attribute mapped to table field TOOTH.
        /// </summary>
        public IntField TOOTH { get { return (IntField)this.Fields[aTOOTH]; } }

        /// <summary>
        /// Attribute that returns/set the value of field pointed to by aOPERATION constant.
        /// Attribute mapped to table field OPERATION.
        /// </summary>
        public IntField OPERATION { get { return (IntField)this.Fields[aOPERATION]; } }

        /// <summary>
        /// Attribute that returns/set the value of field pointed to by aPROFIL_BED constant.
        /// Attribute mapped to table field PROFIL_BED.
        /// </summary>
        public StringField PROFIL_BED { get { return (StringField)this.Fields[aPROFIL_BED]; } }

        /// <summary>
        /// Attribute that returns/set the value of field pointed to by aSTATUS_USL constant.
        /// Attribute mapped to table field STATUS_USL.
        /// </summary>
        public IntField STATUS_USL { get { return (IntField)this.Fields[aSTATUS_USL]; } }

        /// <summary>
        /// Attribute that returns/set the value of field pointed to by aSTM_BLACK constant.
        /// Attribute mapped to table field STM_BLACK.
        /// </summary>
        public IntField STM_BLACK { get { return (IntField)this.Fields[aSTM_BLACK]; } }

        #endregion
        #region Методы получения экземпляров
        /// <summary>
        /// Gets an instance of this class.
        /// Optionally it's possible to set that you want to create a new instance.
        /// Optionally you can set to which memory it will belong, it means, you can determine if
        /// the returned instance can be used only in the context of another object.
        /// </summary>
        public static new HSCHET_USL_82 GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // This binds to the inherited (string, bool) overload rather than to itself. With no
            // arguments it creates a new record in the shared context, while a given apartment
            // owns the new instance.
            return apartment == null ? (HSCHET_USL_82)GetInstance(_Entity, isNew) : (HSCHET_USL_82)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Gets an instance of this class pointing to a record with specific primary key value.
        /// Optionally you can set to which memory it will belong, it means, you can determine if
        /// the returned instance can be used only in the context of another object.
        /// </summary>
        public static new HSCHET_USL_82 GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Object has no implicit conversion to Apartment, so this call goes to the inherited
            // lookup by key rather than back into this method. If the loaded object is not an
            // HSCHET_USL_82, the cast throws InvalidCastException.
            return apartment == null ? (HSCHET_USL_82)GetInstance(_Entity, primaryKey) : (HSCHET_USL_82)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
        #region Ярлыки на параметры

        /// <summary>
        /// Ярлык на атрибут: TOOTH
        /// </summary>
        public static readonly StepString siaTOOTH = new StepString("TOOTH");

        /// <summary>
        /// Ярлык на атрибут: OPERATION
        /// </summary>
        public static readonly StepString siaOPERATION = new StepString("OPERATION");

        /// <summary>
        /// Ярлык на атрибут: PROFIL_BED
        /// </summary>
        public static readonly StepString siaPROFIL_BED = new StepString("PROFIL_BED");

        /// <summary>
        /// Ярлык на атрибут: STATUS_USL
        /// </summary>
        public static readonly StepString siaSTATUS_USL = new StepString("STATUS_USL");

        /// <summary>
        /// Ярлык на атрибут: STM_BLACK
        /// </summary>
        public static readonly StepString siaSTM_BLACK = new StepString("STM_BLACK");

        #endregion
    }
}
