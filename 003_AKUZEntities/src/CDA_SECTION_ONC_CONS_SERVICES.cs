/*
 * Defines a data object with an integer count field, a Guid key, a link to a CDA_ONC_CONS_PROTOCOL
 * object and a child list of service details, all stored in the inherited Fields store. The key
 * strings feed both the field accessors and the static StepString paths. Under a
 * ValidationContext, the service-detail entity's requirements are nested beneath the child-list
 * path. Validation covers the children only when the list has entries. GetInstance uses the given
 * Apartment or else the inherited static lookup.
 */
namespace AKUZ.Entities
{
	using System;
	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;
	using Description = PriteTra.Description;
	using Expression = PriteTra.Expression;
	[Serializable]
	public class CDA_SECTION_ONC_CONS_SERVICES : AKUZDataObject
	{
		/// <summary>
		/// The keys are listed with NumberOfServices first, but order here has no effect: every
		/// field is reached by its string through the Fields indexer.
		/// </summary>
		public const string aNumberOfServices = "NumberOfServices";
		public const string aCdaSectionOncConsServicesID = "CdaSectionOncConsServicesID";
		public const string pCdaOncConsProtocol = "CdaOncConsProtocol";
		public const string cCdaOncConsServicesDetails = "CdaOncConsServicesDetails";

		public const string ObjectDescription = "Оказанные услуги";
		public const string _Entity = "AKUZ.CDA_SECTION_ONC_CONS_SERVICES";

		public CDA_SECTION_ONC_CONS_SERVICES() : base(_Entity) {}
		protected CDA_SECTION_ONC_CONS_SERVICES(string DataName) : base(DataName) {}
		protected CDA_SECTION_ONC_CONS_SERVICES(Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		protected CDA_SECTION_ONC_CONS_SERVICES(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		protected override BaseObject KernelGetObject(Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_ONC_CONS_SERVICES(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_ONC_CONS_SERVICES(DataName);
		}
		public static readonly Expression.StepString	siaNumberOfServices = new Expression.StepString(aNumberOfServices);
		/// <summary>
		/// The IntField itself is returned, so callers read and write the number through the field
		/// object; nothing in this class ties it to the size of the detail list.
		/// </summary>
		public IntField NumberOfServices => (IntField)Fields[aNumberOfServices];	

		public static readonly Expression.StepString	siaCdaSectionOncConsServicesID = new Expression.StepString(aCdaSectionOncConsServicesID);
		public GuidField CdaSectionOncConsServicesID => (GuidField)Fields[aCdaSectionOncConsServicesID];	

		public static readonly Expression.StepString	sipCdaOncConsProtocol = new Expression.StepString(pCdaOncConsProtocol);
		public CDA_ONC_CONS_PROTOCOL CdaOncConsProtocol {
			get => (CDA_ONC_CONS_PROTOCOL)Fields[pCdaOncConsProtocol].Value;
			set => Fields[pCdaOncConsProtocol].Value = value;
		}

		public static readonly Expression.StepString	sicCdaOncConsServicesDetails = new Expression.StepString(cCdaOncConsServicesDetails);
		/// <summary>
		/// The child list is exposed as the stored field, so edits made through it go straight into
		/// this object's state.
		/// </summary>
		public ChildList CdaOncConsServicesDetails => (ChildList)Fields[cCdaOncConsServicesDetails];	

		public static CDA_SECTION_ONC_CONS_SERVICES GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_SECTION_ONC_CONS_SERVICES)GetInstance(_Entity, isNew) : (CDA_SECTION_ONC_CONS_SERVICES)apartment.GetInstance(_Entity, isNew);
		}
		public static CDA_SECTION_ONC_CONS_SERVICES GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_SECTION_ONC_CONS_SERVICES)GetInstance(_Entity, primaryKey) : (CDA_SECTION_ONC_CONS_SERVICES)apartment.GetInstance(_Entity, primaryKey);
		}
		public override Expression.PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			Expression.PathsCollection collection = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{
			// This merges the service-detail entity's required attributes, looked up by name, into
			// the collection kept for the child-list path. Other contexts get only the base
			// requirements.
			collection.GetCollection(sicCdaOncConsServicesDetails).Add(GetRequiredAttributes("AKUZ.CDA_ONC_CONS_SERVICES_DETAIL", context));
			}
			return collection;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			   ValidateErrorsCollection errors = base.InternalValidate(context);
			// With an empty list only base errors come back. For example, with two detail rows,
			// the inherited overload runs along the child-list path and adds any failures to the
			// same errors instance that is returned.
			if (CdaOncConsServicesDetails.Count > 0) Validate(context, sicCdaOncConsServicesDetails, errors);
			return errors;
		}
	}
}
