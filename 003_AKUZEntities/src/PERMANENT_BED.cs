using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;

using VCLib.SDProcessing;

namespace AKUZ.Entities {
    /// <summary>Постоянная койка</summary>
    [Serializable]
    public class PERMANENT_BED : BED_IN_PROFILE {
        #region Описание свойств объекта
        /// <summary>Ссылка на объект типа DIVISION_CHAMBER (1-М)</summary>
        public static readonly StepString sipDivisionChamber = new StepString(pDivisionChamber);
        /// <summary>Ссылка на объект типа STRUCTURE_BED (1-М)</summary>
        public static readonly StepString sipStructureBed = new StepString(pStructureBed);
        #endregion

        #region Константы описания объекта
        /// <summary>Описание палаты хирургического отделения</summary>
        public const String pDivisionChamber = "DivisionChamber";
        /// <summary>Описание структуры палаты по профилям</summary>
        public const String pStructureBed = "StructureBed";
        /// <summary>Описание типа объекта</summary>
        public const String ObjectDescription = "Постоянная койка";
        /// <summary>Идентификатор сущности</summary>
        public const String _Entity = "AKUZ.PERMANENT_BED";
        #endregion

        #region Конструкторы
        /// <summary>Default constructor</summary>
        public PERMANENT_BED()
            : base(_Entity) {
        }

        /// <summary>Special constructor</summary>
        /// <param name="DataName">Entity description identifier</param>
        protected PERMANENT_BED(String DataName)
            : base(DataName) {
        }

        /// <summary>Special constructor</summary>
        /// <param name="od">Entity description identifier</param>
        /// <param name="apartment">Contains result of this invocation</param>
        /// <param name="pkValue">Primary key value</param>
        protected PERMANENT_BED(IObjectDescription od, Apartment apartment, Object pkValue)
            : base(od, apartment, pkValue) {
        }

        /// <summary>Constructor for serialization</summary>
        /// <param name="info">Serialization info</param>
        /// <param name="context">Streaming context</param>
        protected PERMANENT_BED(SerializationInfo info, StreamingContext context)
            : base(info, context) {
        }

        /// <summary>Creates object instance</summary>
        /// <param name="od">Entity description identifier</param>
        /// <param name="apartment">Contains result of this invocation</param>
        /// <param name="pkValue">Primary key value</param>
        /// <returns></returns>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue) {
            // This returns the concrete type so PERMANENT_BED validation runs on objects built by
            // the framework.
            return new PERMANENT_BED(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject() {
            // The current DataName is kept for the new object.
            return new PERMANENT_BED(this.DataName);
        }
        #endregion

        #region Ссылка на объект типа DIVISION_CHAMBER
        /// <summary>Ссылка на объект типа DIVISION_CHAMBER (невозможно получить) (1-М)</summary>
        public DIVISION_CHAMBER DivisionChamber {
            // The room reference may be empty while no patient occupies the bed. InternalValidate
            // enforces that rule.
            get { return (DIVISION_CHAMBER )this.Fields[pDivisionChamber].Value; }
            set { this.Fields[pDivisionChamber].Value = value; }
        }

        /// <summary>Ссылка на объект типа STRUCTURE_BED (невозможно получить) (1-М)</summary>
        public STRUCTURE_BED StructureBed {
            get { return (STRUCTURE_BED )this.Fields[pStructureBed].Value; }
            set { this.Fields[pStructureBed].Value = value; }
        }
        #endregion

        #region Фабричные методы
        /// <summary>Метод порождения сущностей</summary>
        public static PERMANENT_BED GetInstance(Boolean isNew = true, Apartment apartment = null) {
            // Without an apartment, the global factory is used. isNew defaults to true.
            return (apartment == null ? (PERMANENT_BED )BaseObject.GetInstance(_Entity, isNew) :
                (PERMANENT_BED )apartment.GetInstance(_Entity, isNew));
        }

        /// <summary>Метод порождения сущностей</summary>
        public static PERMANENT_BED GetInstance(Object primaryKey, Apartment apartment = null) {
            return (apartment == null ? (PERMANENT_BED )BaseObject.GetInstance(_Entity, primaryKey) :
                (PERMANENT_BED )apartment.GetInstance(_Entity, primaryKey));
        }
        #endregion
        /// <summary>Internal validation function. Use for validation in internal cycle</summary>
        /// <param name="context">context</param>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context) {
            // The base rules run first, and this rule adds to the same error collection.
            var result = base.InternalValidate(context);
            // This reads the occupying movement record declared on BED_IN_PROFILE. When it is
            // empty, "is" is false, so a free bed passes without a room.
            var p = this.GetAttribute(BED_IN_PROFILE.sipMovementsDivisionCard);
            if (p is MOVEMENTS_DIVISION_CARD && this.DivisionChamber == null) {
                // The error is attached to the DivisionChamber reference so it is reported against
                // that field.
                result[this, sipDivisionChamber] = "Койка с лежащим пациентом не может быть без палаты";
            }
            return result;
        }
    }
}
