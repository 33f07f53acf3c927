/*
 * Gives typed access to the "AKUZ.AMBULANCE_CARD_MOVEMENT_RESULT_LINK" entity: an integer ID field
 * plus three links. One link points to an AMBULANCE_CARD and the other two to MOVEMENT_RESULT
 * objects held under separate names. The properties hold no state themselves and read and write
 * the base Fields collection by the name constants. Objects come from GetInstance, which picks the
 * base lookup or an Apartment, while KernelGetObject returns new objects of this class to the
 * base.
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
	/// AMBULANCE_CARD_MOVEMENT_RESULT_LINK <Генерируемый класс>. 
	/// </summary>
	[Serializable]
	public class AMBULANCE_CARD_MOVEMENT_RESULT_LINK : AKUZDataObject
	{
		#region К о н с т а н т ы

		/// <summary>
		/// This ID is cast to IntField below, unlike the GuidField IDs of the other entities here,
		/// so code that reads it as a GuidField would throw InvalidCastException.
		/// </summary>
		public const string aAmbulanceCardMovementResultLinkID = "AmbulanceCardMovementResultLinkID";
		public const string pAmbulanceCard = "AmbulanceCard";
		/// <summary>
		/// These are two distinct keys for the two MOVEMENT_RESULT links; swapping the strings
		/// would swap which result each property reads.
		/// </summary>
		public const string pFirstMovementResult = "FirstMovementResult";
		public const string pSecondMovementResult = "SecondMovementResult";

		#region Ограничители
		#endregion
		#region Константные массивы
		#endregion
		#region Константы сущности
		public const string ObjectDescription = "Связка между выписками пациента";
		public const string _Entity = "AKUZ.AMBULANCE_CARD_MOVEMENT_RESULT_LINK";
		#endregion

		#endregion
		#region К о н с т р у к т о р ы
		/// <summary>
		/// Простейший конструктор
		/// </summary>
		public AMBULANCE_CARD_MOVEMENT_RESULT_LINK() : base("AKUZ.AMBULANCE_CARD_MOVEMENT_RESULT_LINK")
		{
		}

		protected AMBULANCE_CARD_MOVEMENT_RESULT_LINK(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// The KernelGetObject override below calls this constructor and passes the description,
		/// apartment and key through unchanged.
		/// </summary>
		protected AMBULANCE_CARD_MOVEMENT_RESULT_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Hands the serialized data straight to the base; this class adds no members of its own to
		/// restore.
		/// </summary>
		protected AMBULANCE_CARD_MOVEMENT_RESULT_LINK(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new AMBULANCE_CARD_MOVEMENT_RESULT_LINK(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new AMBULANCE_CARD_MOVEMENT_RESULT_LINK(DataName);
		}

		#endregion
		#region П о л я
        #region Для полей
        public IntField AmbulanceCardMovementResultLinkID
        {
            // Returns the field object itself, not its value, so callers read and assign through
            // its Value.
            get { return (IntField)Fields[aAmbulanceCardMovementResultLinkID]; }
        }

        #endregion
        #region Для связей
        public AMBULANCE_CARD AmbulanceCard
        {
            get { return (AMBULANCE_CARD)Fields[pAmbulanceCard].Value; }
            set { Fields[pAmbulanceCard].Value = value; }
        }

        /// <summary>
        /// Both properties share the MOVEMENT_RESULT type, so only the key string tells them apart.
        /// </summary>
        public MOVEMENT_RESULT FirstMovementResult
        {
            get { return (MOVEMENT_RESULT)Fields[pFirstMovementResult].Value; }
            set { Fields[pFirstMovementResult].Value = value; }
        }

        public MOVEMENT_RESULT SecondMovementResult
        {
            get { return (MOVEMENT_RESULT)Fields[pSecondMovementResult].Value; }
            set { Fields[pSecondMovementResult].Value = value; }
        }

        #endregion
		#endregion
		#region Фабричные методы
		public new static AMBULANCE_CARD_MOVEMENT_RESULT_LINK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (AMBULANCE_CARD_MOVEMENT_RESULT_LINK)GetInstance(_Entity, isNew);
			else
				return (AMBULANCE_CARD_MOVEMENT_RESULT_LINK)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// This overload is chosen when the argument is not a bool: GetInstance(5) comes here with
		/// 5 as the key, while GetInstance(true) picks the isNew overload. A bool boxed as object
		/// would still land here and be treated as a key.
		/// </summary>
		public new static AMBULANCE_CARD_MOVEMENT_RESULT_LINK GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (AMBULANCE_CARD_MOVEMENT_RESULT_LINK)GetInstance(_Entity, primaryKey);
			else
				return (AMBULANCE_CARD_MOVEMENT_RESULT_LINK)apartment.GetInstance(_Entity, primaryKey);
		}
        #endregion
        #region МетодыОбъекта
        #endregion
        #region СтатическиеМетоды

        #endregion
        #region Выражения.Числовые
        #endregion
        #region Выражения.Строковые
        /// <summary>
        /// These carry the same texts as the string constants above, wrapped as StepString values.
        /// </summary>
        public static readonly StepString siaAmbulanceCardMovementResultLinkID = new StepString("AmbulanceCardMovementResultLinkID");
        public static readonly StepString sipAmbulanceCard = new StepString("AmbulanceCard");
        public static readonly StepString sipFirstMovementResult = new StepString("FirstMovementResult");
        public static readonly StepString sipSecondMovementResult = new StepString("SecondMovementResult");
        #endregion
    }
}
