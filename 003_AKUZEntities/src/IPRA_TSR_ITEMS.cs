/*
 * Defines a serializable data object holding a Guid key, a text conclusion, a Funding choice, an
 * IPRA_MAIN reference and two child lists, all read by name through the inherited Fields
 * collection. Creation and lookup go through GetInstance, which routes to BaseObject or to a
 * supplied Apartment.
 */
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using System;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
	[Serializable]
	public class IPRA_TSR_ITEMS : AKUZDataObject
	{
		#region Static

		/// <summary>
		/// Codes 1 to 5 declared for the Funding choice field.
		/// </summary>
		public static class _Funding
		{
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
		}
		/// <summary>
		/// With apartment null the call goes to BaseObject.GetInstance, otherwise to
		/// apartment.GetInstance; both overloads cast the result to this type.
		/// </summary>
		public static IPRA_TSR_ITEMS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ?
				(IPRA_TSR_ITEMS)BaseObject.GetInstance(_Entity, isNew) :
				(IPRA_TSR_ITEMS)apartment.GetInstance(_Entity, isNew);
		}

		public static IPRA_TSR_ITEMS GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ?
				(IPRA_TSR_ITEMS)BaseObject.GetInstance(_Entity, primaryKey) :
				(IPRA_TSR_ITEMS)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// Name keys for Fields: a for scalars, ch for the choice field, p for the reference and c
		/// for the child lists.
		/// </summary>
		public const string aIpraTSRItemsID = "IpraTSRItemsID";
		public const string aNeedTransportHelpConcl = "NeedTransportHelpConcl";
		public const string chFunding = "Funding";
		public const string pIpraMain = "IpraMain";
		public const string cIpraRehabEventsTypes = "IpraRehabEventsTypes";
		public const string cIpraTsrTypes = "IpraTsrTypes";

		public static readonly StepString siaIpraTSRItemsID = new StepString("IpraTSRItemsID");
		public static readonly StepString siaNeedTransportHelpConcl = new StepString("NeedTransportHelpConcl");
		public static readonly StepString sichFunding = new StepString("Funding");
		public static readonly StepString sipIpraMain = new StepString("IpraMain");
		public static readonly StepString sicIpraRehabEventsTypes = new StepString("IpraRehabEventsTypes");
		public static readonly StepString sicIpraTsrTypes = new StepString("IpraTsrTypes");
		#endregion

		#region Constructors and Kernel methods

		public IPRA_TSR_ITEMS() : base(_Entity) { }

		protected IPRA_TSR_ITEMS(string DataName) : base(DataName) { }

		protected IPRA_TSR_ITEMS(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue) { }

		/// <summary>
		/// Deserialization constructor for the [Serializable] runtime path.
		/// </summary>
		protected IPRA_TSR_ITEMS(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>
		/// Factory overrides so that creation through the base class produces IPRA_TSR_ITEMS.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new IPRA_TSR_ITEMS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new IPRA_TSR_ITEMS(DataName);
		}
		#endregion

		#region Fields

		public GuidField IpraTSRItemsID
		{
			get
			{
				return (GuidField)Fields[aIpraTSRItemsID];
			}
		}
		public StringField NeedTransportHelpConcl
		{
			get
			{
				return (StringField)Fields[aNeedTransportHelpConcl];
			}
		}
		/// <summary>
		/// Returns the ChoiceField itself; the _Funding constants are the codes declared alongside
		/// it.
		/// </summary>
		public ChoiceField Funding
		{
			get
			{
				return (ChoiceField)Fields[chFunding];
			}
		}
		/// <summary>
		/// The getter casts Fields[pIpraMain].Value to IPRA_MAIN, and the setter stores the given
		/// object in that Value.
		/// </summary>
		public IPRA_MAIN IpraMain
		{
			get
			{
				return (IPRA_MAIN)Fields[pIpraMain].Value;
			}
			set
			{
				Fields[pIpraMain].Value = value;
			}
		}
		public ChildList IpraRehabEventsTypes
		{
			get
			{
				return (ChildList)Fields[cIpraRehabEventsTypes];
			}
		}
		/// <summary>
		/// IPRA_TSR_TYPE objects point to an IPRA_TSR_ITEMS through their TSRItems property.
		/// </summary>
		public ChildList IpraTsrTypes
		{
			get
			{
				return (ChildList)Fields[cIpraTsrTypes];
			}
		}
		#endregion

		public const string ObjectDescription = "ИПРА. Технические средства реабилитации и услуги по реабилитации";
		public const string _Entity = "AKUZ.IPRA_TSR_ITEMS";
	}
}
