/*
 * Defines PERINATAL_CARD, a MEDICAL_RECORDS_PRINT subtype whose only own data are links to a
 * MOTHERHOOD_EVENT and an LPU_MAIN. Both links are read and written through the Value of fields
 * named by the pMotherhoodEvent and pLpuMain constants. Matching StepString paths let other code
 * address them by path.
 */
#region Using Directives

using System;
using PriteTra;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;

using AKUZ.Entities;
using EHR.Entities;
using STOR.Entities;
using FIAS.Entities;
using SELSARIA.Entities;
using VMP.Entities;
using PHARM.Entities;

#endregion

namespace AKUZ.Entities
{
    /// <summary>
    /// Обменная карта
    /// </summary>

    // !!! Не следует переименовывать константу _Entity

    [Serializable]
    public class PERINATAL_CARD : MEDICAL_RECORDS_PRINT
    {

		#region Парные свойства

        /// <summary>
        /// Field names of the two links; the properties and steps below use the same strings.
        /// </summary>
        public const string pMotherhoodEvent = "MotherhoodEvent";
        public const string pLpuMain = "LpuMain";

		#endregion //Парные свойства

        #region Описание объекта

        public const string ObjectDescription = "Обменная карта";

        #endregion //Описание объекта

        #region Имя сущности

        // !!! Не следует переименовывать константу _Entity
        public const string _Entity = "AKUZ.PERINATAL_CARD";

        #endregion //Имя сущности

        #region Конструкторы

        /// <summary>
        /// The public constructor binds to _Entity; the protected ones back the factory hooks and
        /// deserialization.
        /// </summary>
        public PERINATAL_CARD() : base(_Entity) { }
        protected PERINATAL_CARD(string DataName) : base(DataName) { }
        protected PERINATAL_CARD(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected PERINATAL_CARD(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Returns a PERINATAL_CARD for the framework build, so the casts in GetInstance succeed.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new PERINATAL_CARD(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new PERINATAL_CARD(DataName);
        }

        #endregion //Конструкторы

		#region Парные свойства

		/// <summary>
		/// Gets and sets the linked object through the field's Value; a null Value comes back as
		/// null through the cast.
		/// </summary>
		public MOTHERHOOD_EVENT MotherhoodEvent
		{
			get { return ((MOTHERHOOD_EVENT)Fields[pMotherhoodEvent].Value); }
			set { Fields[pMotherhoodEvent].Value = value; }
		}
		/// <summary>
		/// Follows the same pattern for the LPU_MAIN link, which is held in its own field.
		/// </summary>
		public LPU_MAIN LpuMain
		{
			get { return ((LPU_MAIN)Fields[pLpuMain].Value); }
			set { Fields[pLpuMain].Value = value; }
		}

		#endregion //Парные свойства

		#region Получение экземпляра класса

        /// <summary>
        /// Creates through the given apartment, or through the base static GetInstance when none is
        /// passed. Called with no arguments, it binds here and requests a new object.
        /// </summary>
        public static PERINATAL_CARD GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return ((PERINATAL_CARD)GetInstance(_Entity, isNew));
            else
                return ((PERINATAL_CARD)apartment.GetInstance(_Entity, isNew));
        }
        /// <summary>
        /// Loads the card by primary key, using the same apartment rule; a bool argument binds to
        /// the overload above instead.
        /// </summary>
        public static PERINATAL_CARD GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return ((PERINATAL_CARD)GetInstance(_Entity, primaryKey));
            else
                return ((PERINATAL_CARD)apartment.GetInstance(_Entity, primaryKey));
        }

        #endregion //Получение экземпляра класса

        #region Шаг

        /// <summary>
        /// Шаг для парного свойства MotherhoodEvent
        /// </summary>
        public static readonly StepString sipMotherhoodEvent = new StepString("MotherhoodEvent");

        /// <summary>
        /// Шаг для парного свойства LpuMain
        /// </summary>
        public static readonly StepString sipLpuMain = new StepString("LpuMain");

		#endregion //Шаг

    }

}
