/*
 * Exposes the AKUZ.IPRA_PARSE_LPU_RULE entity, which holds a rule string and an integer order for
 * an IPRA_ORGANIZATION. It reads these through the inherited Fields collection by name. The class
 * only holds these values; it neither applies ParseRule nor sorts by RuleOrder. Instances come
 * from the static GetInstance overloads, and the base calls KernelGetObject to construct this
 * type.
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
	public class IPRA_PARSE_LPU_RULE : AKUZDataObject
	{
		#region Attributes names
		public const string aIpraParseLpuRuleID = "IpraParseLpuRuleID";
		public const string pOrganization = "Organization";
		public const string aParseRule = "ParseRule";
		/// <summary>
		/// RuleOrder is a plain IntField. This class does not check that it is unique or positive
		/// among the rules of one organization.
		/// </summary>
		public const string aRuleOrder = "RuleOrder";
		#endregion

		#region Object description
		public const string ObjectDescription = "IPRA_PARSE_LPU_RULE";
		public const string _Entity = "AKUZ.IPRA_PARSE_LPU_RULE";
		#endregion

		#region Constructors
		public IPRA_PARSE_LPU_RULE() : base(_Entity)
		{
		}

		protected IPRA_PARSE_LPU_RULE(string DataName) : base(DataName)
		{
		}

		protected IPRA_PARSE_LPU_RULE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected IPRA_PARSE_LPU_RULE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new IPRA_PARSE_LPU_RULE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new IPRA_PARSE_LPU_RULE(DataName);
		}
		#endregion

		#region Fields
		public GuidField IpraParseLpuRuleID
		{
			get { return (GuidField)Fields[aIpraParseLpuRuleID]; }
		}

		/// <summary>
		/// Several rules can name the same IPRA_ORGANIZATION; the link is stored through the slot's
		/// Value and cast on read.
		/// </summary>
		public IPRA_ORGANIZATION Organization
		{
			get { return (IPRA_ORGANIZATION)Fields[pOrganization].Value; }
			set { Fields[pOrganization].Value = value; }
		}

		/// <summary>
		/// The rule text is stored as given; this class does not parse or validate it.
		/// </summary>
		public StringField ParseRule
		{
			get { return (StringField)Fields[aParseRule]; }
		}

		public IntField RuleOrder
		{
			get { return (IntField)Fields[aRuleOrder]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// isNew defaults to true. The bool overload also catches calls with no arguments, so
		/// GetInstance() yields a new-instance request.
		/// </summary>
		public static IPRA_PARSE_LPU_RULE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (IPRA_PARSE_LPU_RULE)BaseObject.GetInstance(_Entity, isNew) : (IPRA_PARSE_LPU_RULE)apartment.GetInstance(_Entity, isNew);
		}

		public static IPRA_PARSE_LPU_RULE GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (IPRA_PARSE_LPU_RULE)BaseObject.GetInstance(_Entity, primaryKey) : (IPRA_PARSE_LPU_RULE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// These static StepStrings reuse the same name constants as the property lookups, so a
		/// rename in one place carries to both.
		/// </summary>
		public static readonly StepString siaIpraParseLpuRuleID = new StepString(aIpraParseLpuRuleID);
		public static readonly StepString sipOrganization = new StepString(pOrganization);
		public static readonly StepString siaParseRule = new StepString(aParseRule);
		public static readonly StepString siaRuleOrder = new StepString(aRuleOrder);
		#endregion
	}
}
