/*
 * Maps a plan of care volume for one medical organisation by year and profile. It holds a name,
 * year, amount and group number, two reference-book links and a child list of VMP_PLAN_ITEM rows,
 * each pointing back to its plan. The class only exposes stored fields and checks nothing. It does
 * not compare the amount with the items, and it does not check that the items fit the plan's
 * profile.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;
using EHR.Entities;

namespace VMP.Entities
{
	/// <summary>
	/// План ВМП: объём помощи медицинской организации на год по профилю и группе (VmpPlanForm)
	/// </summary>
	[Serializable]
	public class VMP_PLAN : VCLibDataObject
	{
		#region Attributes names
		/// <summary>
		/// Keys into Fields for each property below. Each is also wrapped by the StepString of the
		/// same suffix at the end of the class.
		/// </summary>
		public const string aVmpPlanID = "VmpPlanID";
		public const string aName = "Name";
		public const string aYear = "Year";
		public const string aAmount = "Amount";
		public const string aGroupNumber = "GroupNumber";
		public const string pEhrRusMdr308 = "EhrRusMdr308";
		public const string pEhrRusFmqd3f8d1m = "EhrRusFmqd3f8d1m";
		/// <summary>
		/// Child list key. The items hold their own VmpPlan back reference.
		/// </summary>
		public const string cVmpPlanItems = "VmpPlanItems";
		#endregion

		#region Object description
		public const string ObjectDescription = "План ВМП";
		public const string _Entity = "VMP.VMP_PLAN";
		/// <summary>
		/// The entity name, as the client lists and forms name it.
		/// </summary>
		public const string EntityId = _Entity;
		public const string EntityName = _Entity;
		/// <summary>
		/// Backing table name kept beside the entity name. The constructors and factories pass the
		/// entity name, not this value.
		/// </summary>
		public const string TableName = "VMP.T_VMP_PLAN";
		#endregion

		#region Constructors
		public VMP_PLAN() : base(_Entity)
		{
		}

		protected VMP_PLAN(string DataName) : base(DataName)
		{
		}

		protected VMP_PLAN(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected VMP_PLAN(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new VMP_PLAN(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new VMP_PLAN(DataName);
		}
		#endregion

		#region Fields
		public GuidField VmpPlanID
		{
			get { return (GuidField)Fields[aVmpPlanID]; }
		}

		/// <summary>
		/// Наименование
		/// </summary>
		public StringField Name
		{
			get { return (StringField)Fields[aName]; }
		}

		/// <summary>
		/// Год
		/// </summary>
		public IntField Year
		{
			// Year, Amount and GroupNumber are IntField objects returned as fields, so callers
			// read their Value. This class sets no range or default on any of them.
			get { return (IntField)Fields[aYear]; }
		}

		/// <summary>
		/// Объём (число случаев)
		/// </summary>
		public IntField Amount
		{
			get { return (IntField)Fields[aAmount]; }
		}

		/// <summary>
		/// Номер группы ВМП
		/// </summary>
		public IntField GroupNumber
		{
			get { return (IntField)Fields[aGroupNumber]; }
		}

		/// <summary>
		/// Медицинская организация (EHR_RUS_MDR308)
		/// </summary>
		public EHR_RUS_MDR308 EhrRusMdr308
		{
			// Both references return the cast Value. A null casts to null, and an object of
			// another type throws InvalidCastException.
			get { return (EHR_RUS_MDR308)Fields[pEhrRusMdr308].Value; }
			set { Fields[pEhrRusMdr308].Value = value; }
		}

		/// <summary>
		/// Профиль ВМП (EHR_RUS_FMQD3F8D1M)
		/// </summary>
		public EHR_RUS_FMQD3F8D1M EhrRusFmqd3f8d1m
		{
			get { return (EHR_RUS_FMQD3F8D1M)Fields[pEhrRusFmqd3f8d1m].Value; }
			set { Fields[pEhrRusFmqd3f8d1m].Value = value; }
		}

		/// <summary>
		/// Виды ВМП плана (VMP_PLAN_ITEM)
		/// </summary>
		public ChildList VmpPlanItems
		{
			// Each VMP_PLAN_ITEM also carries its own VmpPlan reference, which nothing in this
			// class sets when an item is added here.
			get { return (ChildList)Fields[cVmpPlanItems]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// Looks up through BaseObject when apartment is null, otherwise through the apartment, and
		/// casts the result to VMP_PLAN.
		/// </summary>
		public static VMP_PLAN GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (VMP_PLAN)BaseObject.GetInstance(_Entity, isNew) : (VMP_PLAN)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Same routing by primary key.
		/// </summary>
		public static VMP_PLAN GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (VMP_PLAN)BaseObject.GetInstance(_Entity, primaryKey) : (VMP_PLAN)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// One StepString per name constant, in the same order.
		/// </summary>
		public static readonly StepString siaVmpPlanID = new StepString(aVmpPlanID);
		public static readonly StepString siaName = new StepString(aName);
		public static readonly StepString siaYear = new StepString(aYear);
		public static readonly StepString siaAmount = new StepString(aAmount);
		public static readonly StepString siaGroupNumber = new StepString(aGroupNumber);
		public static readonly StepString sipEhrRusMdr308 = new StepString(pEhrRusMdr308);
		public static readonly StepString sipEhrRusFmqd3f8d1m = new StepString(pEhrRusFmqd3f8d1m);
		public static readonly StepString sicVmpPlanItems = new StepString(cVmpPlanItems);
		#endregion
	}
}
