/*
 * Represents the AKUZ.RESOURCE_VISIT_PLAN_TYPE entity, which has a GUID key, an integer Number and
 * a TypeName string. Typed properties read these fields from Fields by name, StepString members
 * expose the same names for expressions, and the GetInstance overloads create or load instances
 * either globally or within an Apartment.
 */
using PriteTra.Common;
using PriteTra.Expression;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
	[System.Serializable]
	public class RESOURCE_VISIT_PLAN_TYPE : AKUZDataObject
	{
		#region Constants

		#region Attributes
		/// <summary>
		/// The properties below use these names as Fields keys.
		/// </summary>
		public const string aResourceVisitPlanTypeID = "ResourceVisitPlanTypeID";
		public const string aNumber = "Number";
		public const string aTypeName = "TypeName";
		#endregion

		#region Common

		public const string ObjectDescription = "Тип плана";
		public const string _Entity = "AKUZ.RESOURCE_VISIT_PLAN_TYPE";
		#endregion
		#endregion

		#region Constructors
		public RESOURCE_VISIT_PLAN_TYPE() : base(_Entity) {}

		protected RESOURCE_VISIT_PLAN_TYPE(string DataName) : base(DataName) {}

		protected RESOURCE_VISIT_PLAN_TYPE(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

		protected RESOURCE_VISIT_PLAN_TYPE(SerializationInfo info, StreamingContext context) : base(info, context) {}
		#endregion

		#region Overriden Functions
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new RESOURCE_VISIT_PLAN_TYPE(od, apartment, pkValue);
		}
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new RESOURCE_VISIT_PLAN_TYPE(DataName);
		}
		#endregion

		#region Fields & Propertis
		#region Attributes
		public PriteTra.Common.Fields.GuidField ResourceVisitPlanTypeID => (PriteTra.Common.Fields.GuidField)Fields[aResourceVisitPlanTypeID];
		/// <summary>
		/// Number is an IntField, so code reading Value gets the framework's integer
		/// representation, not text.
		/// </summary>
		public PriteTra.Common.Fields.IntField Number => (PriteTra.Common.Fields.IntField)Fields[aNumber];
		public PriteTra.Common.Fields.StringField TypeName => (PriteTra.Common.Fields.StringField)Fields[aTypeName];
		#endregion
		#endregion

		#region Steps
		#region Attributes
		/// <summary>
		/// The StepString literals duplicate the attribute constants and must stay identical to
		/// them.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaResourceVisitPlanTypeID = new PriteTra.Expression.StepString("ResourceVisitPlanTypeID");
		public static readonly PriteTra.Expression.StepString siaNumber = new PriteTra.Expression.StepString("Number");
		public static readonly PriteTra.Expression.StepString siaTypeName = new PriteTra.Expression.StepString("TypeName");
		#endregion
		#endregion

		#region Static Methods

		/// <summary>
		/// isNew defaults to true. When apartment is null, the static BaseObject.GetInstance
		/// handles the request.
		/// </summary>
		public static RESOURCE_VISIT_PLAN_TYPE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (RESOURCE_VISIT_PLAN_TYPE)(PriteTra.Common.BaseObject.GetInstance(_Entity, isNew));

			return (RESOURCE_VISIT_PLAN_TYPE)(apartment.GetInstance(_Entity, isNew));
		}

		/// <summary>
		/// This overload is chosen for any key whose static type is not bool, including null, which
		/// cannot convert to bool. A null apartment sends the lookup to BaseObject.GetInstance.
		/// </summary>
		public static RESOURCE_VISIT_PLAN_TYPE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if(apartment == null)
				return (RESOURCE_VISIT_PLAN_TYPE)(PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey));

			return (RESOURCE_VISIT_PLAN_TYPE)(apartment.GetInstance(_Entity, primaryKey));
		}
		#endregion
	}
}
