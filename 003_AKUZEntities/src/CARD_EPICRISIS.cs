/*
 * Gives typed access to the "AKUZ.CARD_EPICRISIS" entity, which pairs a MOVEMENTS_DIVISION_CARD
 * with a HOSPITAL_SUMMARY_EPICRIS under a Guid ID. The two link properties read and write the
 * Value of base fields named by the p constants, while the ID property returns the field object
 * itself. Objects come from GetInstance through the base or an Apartment, and KernelGetObject
 * supplies new objects of this class to the base.
 */
using System;
using System.Runtime.Serialization;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;
using VCLib.Entities;
using VCLib.Expressions;

namespace AKUZ.Entities
{
	/// <summary>
	/// CARD_EPICRISIS <Генерируемый класс>. 
	/// </summary>
	[Serializable]
	public class CARD_EPICRISIS : AKUZDataObject
	{
		#region К о н с т а н т ы

		public const string aCardEpicrisisID = "CardEpicrisisID";
		public const string pMovementsDivisionCard = "MovementsDivisionCard";
		/// <summary>
		/// The key text ends in "Epicris", not "Epicrisis"; lookups must use it exactly as written
		/// here.
		/// </summary>
		public const string pHospitalSummaryEpicris = "HospitalSummaryEpicris";

		#region Ограничители
		#endregion
		#region Константные массивы
		#endregion
		#region Константы сущности
		public const string ObjectDescription = "Выписки отделения";
		public const string _Entity = "AKUZ.CARD_EPICRISIS";
		#endregion
        #endregion
		#region К о н с т р у к т о р ы
		/// <summary>
		/// Простейший конструктор
		/// </summary>
		public CARD_EPICRISIS() : base("AKUZ.CARD_EPICRISIS")
		{
		}

		protected CARD_EPICRISIS(string DataName) : base(DataName)
		{
		}

		protected CARD_EPICRISIS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CARD_EPICRISIS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CARD_EPICRISIS(od, apartment, pkValue);
		}

		/// <summary>
		/// Builds a fresh object with this object's DataName and no key, unlike the overload above,
		/// which carries the key.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CARD_EPICRISIS(DataName);
		}

		#endregion
		#region П о л я
        #region Для полей
        public GuidField CardEpicrisisID
        {
            get { return (GuidField)Fields[aCardEpicrisisID]; }
        }

        #endregion
        #region Для связей
        public MOVEMENTS_DIVISION_CARD MovementsDivisionCard
        {
            get { return (MOVEMENTS_DIVISION_CARD)Fields[pMovementsDivisionCard].Value; }
            // The getter returns null when the field's Value is null, because casting null to a
            // class type succeeds.
            set { Fields[pMovementsDivisionCard].Value = value; }
        }

        public HOSPITAL_SUMMARY_EPICRIS HospitalSummaryEpicris
        {
            get { return (HOSPITAL_SUMMARY_EPICRIS)Fields[pHospitalSummaryEpicris].Value; }
            set { Fields[pHospitalSummaryEpicris].Value = value; }
        }

        #endregion
		#endregion
		#region Фабричные методы
		public new static CARD_EPICRISIS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CARD_EPICRISIS)GetInstance(_Entity, isNew);
			else
				return (CARD_EPICRISIS)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Takes the key as object, so the base lookup or the apartment receives it unchanged;
		/// GetInstance(someGuid) selects this overload over the bool one.
		/// </summary>
		public new static CARD_EPICRISIS GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CARD_EPICRISIS)GetInstance(_Entity, primaryKey);
			else
				return (CARD_EPICRISIS)apartment.GetInstance(_Entity, primaryKey);
		}
        #endregion
        #region МетодыОбъекта
        #endregion
        #region СтатическиеМетоды

        #endregion
        #region Выражения.Числовые
        #endregion
        #region Выражения.Строковые
        public static readonly StepString siaCardEpicrisisID = new StepString("CardEpicrisisID");
        public static readonly StepString sipMovementsDivisionCard = new StepString("MovementsDivisionCard");
        public static readonly StepString sipHospitalSummaryEpicris = new StepString("HospitalSummaryEpicris");
        #endregion
    }
}
