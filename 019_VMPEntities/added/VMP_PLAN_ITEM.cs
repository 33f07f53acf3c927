/*
 * One row of a plan, naming a kind of high-tech care by its reference book that a VMP_PLAN covers.
 * It links back to that plan through VmpPlan. A plan gathers its rows in VmpPlanItems, while this
 * class only maps the key and both references and offers the typed factories.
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
	/// Вид ВМП в плане ВМП
	/// </summary>
	[Serializable]
	public class VMP_PLAN_ITEM : VCLibDataObject
	{
		#region Attributes names
		public const string aVmpPlanItemID = "VmpPlanItemID";
		/// <summary>
		/// Key of the back reference to the parent plan. It pairs with the plan's VmpPlanItems
		/// list.
		/// </summary>
		public const string pVmpPlan = "VmpPlan";
		public const string pEhrRusOo4khhdi90 = "EhrRusOo4khhdi90";
		#endregion

		#region Object description
		public const string ObjectDescription = "Вид ВМП плана";
		public const string _Entity = "VMP.VMP_PLAN_ITEM";
		/// <summary>
		/// The entity name, as the client lists and forms name it.
		/// </summary>
		public const string EntityId = _Entity;
		public const string EntityName = _Entity;
		/// <summary>
		/// Table name declared beside the entity name, as on VMP_PLAN.
		/// </summary>
		public const string TableName = "VMP.T_VMP_PLAN_ITEM";
		#endregion

		#region Constructors
		public VMP_PLAN_ITEM() : base(_Entity)
		{
		}

		protected VMP_PLAN_ITEM(string DataName) : base(DataName)
		{
		}

		protected VMP_PLAN_ITEM(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected VMP_PLAN_ITEM(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new VMP_PLAN_ITEM(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new VMP_PLAN_ITEM(DataName);
		}
		#endregion

		#region Fields
		public GuidField VmpPlanItemID
		{
			get { return (GuidField)Fields[aVmpPlanItemID]; }
		}

		/// <summary>
		/// План ВМП
		/// </summary>
		public VMP_PLAN VmpPlan
		{
			// Returns the plan this row points to, or null when none is set. Assigning here does
			// not add the row to the plan's VmpPlanItems.
			get { return (VMP_PLAN)Fields[pVmpPlan].Value; }
			set { Fields[pVmpPlan].Value = value; }
		}

		/// <summary>
		/// Вид ВМП (EHR_RUS_OO4KHHDI90)
		/// </summary>
		public EHR_RUS_OO4KHHDI90 EhrRusOo4khhdi90
		{
			// Same reference-book type as EhrRusOo4khhdi90 on VMP_EVENT_STAGE, so a stage's kind
			// and a plan row's kind can be compared directly.
			get { return (EHR_RUS_OO4KHHDI90)Fields[pEhrRusOo4khhdi90].Value; }
			set { Fields[pEhrRusOo4khhdi90].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// Looks up through BaseObject when apartment is null, otherwise through the apartment,
		/// with the result cast to this type.
		/// </summary>
		public static VMP_PLAN_ITEM GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (VMP_PLAN_ITEM)BaseObject.GetInstance(_Entity, isNew) : (VMP_PLAN_ITEM)apartment.GetInstance(_Entity, isNew);
		}

		public static VMP_PLAN_ITEM GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (VMP_PLAN_ITEM)BaseObject.GetInstance(_Entity, primaryKey) : (VMP_PLAN_ITEM)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Steps for the key and both references.
		/// </summary>
		public static readonly StepString siaVmpPlanItemID = new StepString(aVmpPlanItemID);
		public static readonly StepString sipVmpPlan = new StepString(pVmpPlan);
		public static readonly StepString sipEhrRusOo4khhdi90 = new StepString(pEhrRusOo4khhdi90);
		#endregion
	}
}
