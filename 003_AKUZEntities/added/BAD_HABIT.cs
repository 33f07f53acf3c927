/*
 * Defines BAD_HABIT as a kind of AMBULANCE_CARD_RECORD. It adds a text BadHabit, two integer ages
 * and a reference to an EHR.Entities.EHR_RUS_HBT180 object. Its ObjectDescription, _Entity and
 * both GetInstance overloads hide the base's with new, so which ones run depends on the type named
 * at the call.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class BAD_HABIT : AMBULANCE_CARD_RECORD
	{
		#region Attributes names
		public const string aBadHabit = "BadHabit";
		public const string aAgeBegin = "AgeBegin";
		public const string aAgeEnd = "AgeEnd";
		public const string pEhrRusHbt180 = "EhrRusHbt180";
		#endregion

		#region Object description
		/// <summary>
		/// new hides the base's constants. AMBULANCE_CARD_RECORD._Entity still yields the base's
		/// value.
		/// </summary>
		public new const string ObjectDescription = "Вредная привычка";
		public new const string _Entity = "AKUZ.BAD_HABIT";
		#endregion

		#region Constructors
		/// <summary>
		/// _Entity here resolves to this class's constant, so the base is given the entity name of
		/// this class.
		/// </summary>
		public BAD_HABIT() : base(_Entity)
		{
		}

		protected BAD_HABIT(string DataName) : base(DataName)
		{
		}

		protected BAD_HABIT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected BAD_HABIT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Returns a new object of this class, so objects built through the base come out typed as
		/// BAD_HABIT.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new BAD_HABIT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new BAD_HABIT(DataName);
		}
		#endregion

		#region Fields
		public StringField BadHabit
		{
			get { return (StringField)Fields[aBadHabit]; }
		}

		/// <summary>
		/// AgeBegin and AgeEnd are separate IntFields; nothing here requires AgeBegin to be at most
		/// AgeEnd.
		/// </summary>
		public IntField AgeBegin
		{
			get { return (IntField)Fields[aAgeBegin]; }
		}

		public IntField AgeEnd
		{
			get { return (IntField)Fields[aAgeEnd]; }
		}

		public EHR.Entities.EHR_RUS_HBT180 EhrRusHbt180
		{
			get { return (EHR.Entities.EHR_RUS_HBT180)Fields[pEhrRusHbt180].Value; }
			set { Fields[pEhrRusHbt180].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// Calling BAD_HABIT.GetInstance uses this class's _Entity; calling it through the base
		/// type uses the base's.
		/// </summary>
		public static new BAD_HABIT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (BAD_HABIT)BaseObject.GetInstance(_Entity, isNew) : (BAD_HABIT)apartment.GetInstance(_Entity, isNew);
		}

		public static new BAD_HABIT GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (BAD_HABIT)BaseObject.GetInstance(_Entity, primaryKey) : (BAD_HABIT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Each StepString is built once from its name constant.
		/// </summary>
		public static readonly StepString siaBadHabit = new StepString(aBadHabit);
		public static readonly StepString siaAgeBegin = new StepString(aAgeBegin);
		public static readonly StepString siaAgeEnd = new StepString(aAgeEnd);
		public static readonly StepString sipEhrRusHbt180 = new StepString(pEhrRusHbt180);
		#endregion
	}
}
