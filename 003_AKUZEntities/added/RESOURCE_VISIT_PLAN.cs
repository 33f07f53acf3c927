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
	public class RESOURCE_VISIT_PLAN : AKUZDataObject
	{
		#region Attributes names
		public const string aResourceVisitPlanID = "ResourceVisitPlanID";
		#endregion

		#region Object description
		public const string ObjectDescription = "RESOURCE_VISIT_PLAN";
		public const string _Entity = "AKUZ.RESOURCE_VISIT_PLAN";
		#endregion

		#region Constructors
		public RESOURCE_VISIT_PLAN() : base(_Entity)
		{
		}

		protected RESOURCE_VISIT_PLAN(string DataName) : base(DataName)
		{
		}

		protected RESOURCE_VISIT_PLAN(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected RESOURCE_VISIT_PLAN(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new RESOURCE_VISIT_PLAN(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new RESOURCE_VISIT_PLAN(DataName);
		}
		#endregion

		#region Fields
		public GuidField ResourceVisitPlanID
		{
			get { return (GuidField)Fields[aResourceVisitPlanID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static RESOURCE_VISIT_PLAN GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (RESOURCE_VISIT_PLAN)BaseObject.GetInstance(_Entity, isNew) : (RESOURCE_VISIT_PLAN)apartment.GetInstance(_Entity, isNew);
		}

		public static RESOURCE_VISIT_PLAN GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (RESOURCE_VISIT_PLAN)BaseObject.GetInstance(_Entity, primaryKey) : (RESOURCE_VISIT_PLAN)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaResourceVisitPlanID = new StepString(aResourceVisitPlanID);
		#endregion
	}
}
