/*
 * Holds one item of a warranty program: codes, names, criteria text, a priority, a service code, a
 * link to its group and a child list of item rates, all in the base Fields collection.
 * CurrentProgramRate has a name constant but no property. Its value is filled on demand by the
 * CalculateAttribute override, which scans the child rates for the latest one in effect on a date,
 * and every other calculated attribute goes to the base. Condition turns the Criteria text into a
 * Lexem through XmlHRSerializer.ReadString.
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
	public class WARRANTY_PROGRAM_ITEM : AKUZDataObject
	{
		#region Attributes names
		public const string aWarrantyProgramItemID = "WarrantyProgramItemID";
		public const string aCode = "Code";
		public const string aName = "Name";
		public const string aFullName = "FullName";
		/// <summary>
		/// CalculateAttribute casts every child to WARRANTY_PROGRAM_ITEM_RATE in its loop, so a
		/// child of another type throws InvalidCastException there.
		/// </summary>
		public const string cWarrantyProgramItemRates = "WarrantyProgramItemRates";
		public const string pWarrantyProgramGroup = "WarrantyProgramGroup";
		public const string aCriteria = "Criteria";
		public const string aPriority = "Priority";
		public const string aServiceCode = "ServiceCode";
		public const string aCode2 = "Code2";
		/// <summary>
		/// No property or step wraps this name, and its value is produced only by
		/// CalculateAttribute.
		/// </summary>
		public const string pCurrentProgramRate = "CurrentProgramRate";
		#endregion

		#region Object description
		public const string ObjectDescription = "Позиция в программе";
		public const string _Entity = "AKUZ.WARRANTY_PROGRAM_ITEM";
		#endregion

		#region Constructors
		public WARRANTY_PROGRAM_ITEM() : base(_Entity)
		{
		}

		protected WARRANTY_PROGRAM_ITEM(string DataName) : base(DataName)
		{
		}

		protected WARRANTY_PROGRAM_ITEM(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected WARRANTY_PROGRAM_ITEM(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new WARRANTY_PROGRAM_ITEM(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new WARRANTY_PROGRAM_ITEM(DataName);
		}
		#endregion

		#region Fields
		public GuidField WarrantyProgramItemID
		{
			get { return (GuidField)Fields[aWarrantyProgramItemID]; }
		}

		public StringField Code
		{
			get { return (StringField)Fields[aCode]; }
		}

		public StringField Name
		{
			get { return (StringField)Fields[aName]; }
		}

		public StringField FullName
		{
			get { return (StringField)Fields[aFullName]; }
		}

		public ChildList WarrantyProgramItemRates
		{
			get { return (ChildList)Fields[cWarrantyProgramItemRates]; }
		}

		/// <summary>
		/// A null Value casts to null, while an object of another type throws InvalidCastException.
		/// </summary>
		public WARRANTY_PROGRAM_GROUP WarrantyProgramGroup
		{
			get { return (WARRANTY_PROGRAM_GROUP)Fields[pWarrantyProgramGroup].Value; }
			set { Fields[pWarrantyProgramGroup].Value = value; }
		}
		public StringField Criteria
		{
			get { return (StringField)Fields[aCriteria]; }
		}

		public IntField Priority
		{
			get { return (IntField)Fields[aPriority]; }
		}

		public IntField ServiceCode
		{
			get { return (IntField)Fields[aServiceCode]; }
		}

		public StringField Code2
		{
			get { return (StringField)Fields[aCode2]; }
		}

		public Lexem Condition
		{
			// This reads Criteria with XmlHRSerializer.ReadString, not LexemProcessor.ParseAny as
			// the other entities do, so the text must be in the form that reader takes, and it is
			// read again on every access.
			get { return Criteria.IsEmpty ? null : XmlHRSerializer.ReadString(Criteria.Value); }
		}
		#endregion

		/// <summary>
		/// CurrentProgramRate: the rate in effect on the date of the step's parameter (today without one), the one with
		/// the latest EffectiveDate not after it; null when none is.
		/// </summary>
		protected override void CalculateAttribute(IObjectField of, StepString step)
		{
			// The branch compares the field description's name, so only this attribute takes it
			// and all others fall through to the base.
			if (of.Description.Name == pCurrentProgramRate)
			{
				// The step's first parameter is evaluated against this item and unboxed to
				// DateTime, so a result of another type throws InvalidCastException and a null
				// result throws NullReferenceException.
				DateTime date = step.ParametersCount > 0 ? (DateTime)step.GetParameter(0).Evaluate(this, null) : LocalConfiguration.GetDateTime();
				WARRANTY_PROGRAM_ITEM_RATE rate = null;
				// For example, rates effective on days 10, 20 and 30 with a date of day 25 keep
				// day 10, then replace it with day 20, and skip day 30 as later than the date.
				foreach (WARRANTY_PROGRAM_ITEM_RATE item in WarrantyProgramItemRates)
				{
					// Because of the <=, a rate that starts on the date itself counts, and because
					// of the strict < between candidates, the first one met stays when two rates
					// share the latest date.
					if (item.EffectiveDate.Value <= date && (rate == null || rate.EffectiveDate.Value < item.EffectiveDate.Value))
						rate = item;
				}
				// An empty list, or rates that all start after the date, leave rate null, and null
				// is what gets stored.
				of.Value = rate;
				// Returning here stops the base from handling this attribute after it has been
				// set.
				return;
			}
			base.CalculateAttribute(of, step);
		}

		#region Static object instances retrieving methods
		public static WARRANTY_PROGRAM_ITEM GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (WARRANTY_PROGRAM_ITEM)BaseObject.GetInstance(_Entity, isNew) : (WARRANTY_PROGRAM_ITEM)apartment.GetInstance(_Entity, isNew);
		}

		public static WARRANTY_PROGRAM_ITEM GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (WARRANTY_PROGRAM_ITEM)BaseObject.GetInstance(_Entity, primaryKey) : (WARRANTY_PROGRAM_ITEM)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// There is one step per name constant except CurrentProgramRate.
		/// </summary>
		public static readonly StepString siaWarrantyProgramItemID = new StepString(aWarrantyProgramItemID);
		public static readonly StepString siaCode = new StepString(aCode);
		public static readonly StepString siaName = new StepString(aName);
		public static readonly StepString siaFullName = new StepString(aFullName);
		public static readonly StepString sicWarrantyProgramItemRates = new StepString(cWarrantyProgramItemRates);
		public static readonly StepString sipWarrantyProgramGroup = new StepString(pWarrantyProgramGroup);
		public static readonly StepString siaCriteria = new StepString(aCriteria);
		public static readonly StepString siaPriority = new StepString(aPriority);
		public static readonly StepString siaServiceCode = new StepString(aServiceCode);
		public static readonly StepString siaCode2 = new StepString(aCode2);
		#endregion
	}
}
