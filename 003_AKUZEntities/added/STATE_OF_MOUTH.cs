/*
 * Defines STATE_OF_MOUTH, a mouth-state record attached to a TOOTH_CARD. It holds an ActualDate, a
 * Descr text and a Sanitation flag under a GUID key. The card is a reference read and written
 * through its field's Value. The other attributes are returned as typed field objects.
 * STATE_OF_TOOTH uses the same TOOTH_CARD reference for single teeth.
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
	public class STATE_OF_MOUTH : AKUZDataObject
	{
		#region Attributes names
		public const string aStateOfMouthID = "StateOfMouthID";
		public const string pToothCard = "ToothCard";
		public const string aActualDate = "ActualDate";
		public const string aDescr = "Descr";
		public const string aSanitation = "Sanitation";
		#endregion

		#region Object description
		public const string ObjectDescription = "Состояние полости рта";
		public const string _Entity = "AKUZ.STATE_OF_MOUTH";
		#endregion

		#region Constructors
		public STATE_OF_MOUTH() : base(_Entity)
		{
		}

		protected STATE_OF_MOUTH(string DataName) : base(DataName)
		{
		}

		protected STATE_OF_MOUTH(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected STATE_OF_MOUTH(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new STATE_OF_MOUTH(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new STATE_OF_MOUTH(DataName);
		}
		#endregion

		#region Fields
		public GuidField StateOfMouthID
		{
			get { return (GuidField)Fields[aStateOfMouthID]; }
		}

		/// <summary>
		/// An unset card reads as null, and a Value of another type throws InvalidCastException.
		/// </summary>
		public TOOTH_CARD ToothCard
		{
			get { return (TOOTH_CARD)Fields[pToothCard].Value; }
			set { Fields[pToothCard].Value = value; }
		}

		/// <summary>
		/// ActualDate is a DateTimeField. Callers work with the field object, not with a DateTime
		/// value.
		/// </summary>
		public DateTimeField ActualDate
		{
			get { return (DateTimeField)Fields[aActualDate]; }
		}

		public StringField Descr
		{
			get { return (StringField)Fields[aDescr]; }
		}

		/// <summary>
		/// Sanitation is a BoolField. Its state is read and set through the field returned here.
		/// </summary>
		public BoolField Sanitation
		{
			get { return (BoolField)Fields[aSanitation]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// The apartment argument picks where the instance is created. Without one, the global
		/// BaseObject lookup is used.
		/// </summary>
		public static STATE_OF_MOUTH GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (STATE_OF_MOUTH)BaseObject.GetInstance(_Entity, isNew) : (STATE_OF_MOUTH)apartment.GetInstance(_Entity, isNew);
		}

		public static STATE_OF_MOUTH GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (STATE_OF_MOUTH)BaseObject.GetInstance(_Entity, primaryKey) : (STATE_OF_MOUTH)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Steps follow the prefixes of their constants: sia for attributes, sip for the card
		/// reference.
		/// </summary>
		public static readonly StepString siaStateOfMouthID = new StepString(aStateOfMouthID);
		public static readonly StepString sipToothCard = new StepString(pToothCard);
		public static readonly StepString siaActualDate = new StepString(aActualDate);
		public static readonly StepString siaDescr = new StepString(aDescr);
		public static readonly StepString siaSanitation = new StepString(aSanitation);
		#endregion
	}
}
