/*
 * Defines the CONSILIUM_DGN_RISKGROUP data object, which has a Guid key and three reference
 * attributes. One reference is to DGN_CLARIFICATION_ONKO in this namespace; the other two are to
 * types in EHR.Entities. Each reference property casts the stored field Value to its type on read
 * and writes the object back on set, while the key property hands out the GuidField itself.
 * Objects are fetched through GetInstance from BaseObject or a given Apartment. The StepString
 * statics are built from the same attribute-name constants.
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
	public class CONSILIUM_DGN_RISKGROUP : AKUZDataObject
	{
		#region Attributes names
		public const string aConsiliumDgnRiskgroupID = "ConsiliumDgnRiskgroupID";
		public const string pDgnClarificationOnko = "DgnClarificationOnko";
		public const string pEhrRusEhndeh99si = "EhrRusEhndeh99si";
		public const string pEhrRusBl1q5ar6fu = "EhrRusBl1q5ar6fu";
		#endregion

		#region Object description
		public const string ObjectDescription = "CONSILIUM_DGN_RISKGROUP";
		public const string _Entity = "AKUZ.CONSILIUM_DGN_RISKGROUP";
		#endregion

		#region Constructors
		public CONSILIUM_DGN_RISKGROUP() : base(_Entity)
		{
		}

		protected CONSILIUM_DGN_RISKGROUP(string DataName) : base(DataName)
		{
		}

		protected CONSILIUM_DGN_RISKGROUP(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CONSILIUM_DGN_RISKGROUP(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CONSILIUM_DGN_RISKGROUP(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CONSILIUM_DGN_RISKGROUP(DataName);
		}
		#endregion

		#region Fields
		public GuidField ConsiliumDgnRiskgroupID
		{
			// Returns the GuidField itself rather than its value. The property has no setter.
			get { return (GuidField)Fields[aConsiliumDgnRiskgroupID]; }
		}

		public DGN_CLARIFICATION_ONKO DgnClarificationOnko
		{
			get { return (DGN_CLARIFICATION_ONKO)Fields[pDgnClarificationOnko].Value; }
			set { Fields[pDgnClarificationOnko].Value = value; }
		}

		/// <summary>
		/// The type is written with its EHR.Entities namespace because none of the using directives
		/// above import it.
		/// </summary>
		public EHR.Entities.EHR_RUS_EHNDEH99SI EhrRusEhndeh99si
		{
			get { return (EHR.Entities.EHR_RUS_EHNDEH99SI)Fields[pEhrRusEhndeh99si].Value; }
			set { Fields[pEhrRusEhndeh99si].Value = value; }
		}

		public EHR.Entities.EHR_RUS_BL1Q5AR6FU EhrRusBl1q5ar6fu
		{
			get { return (EHR.Entities.EHR_RUS_BL1Q5AR6FU)Fields[pEhrRusBl1q5ar6fu].Value; }
			set { Fields[pEhrRusBl1q5ar6fu].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static CONSILIUM_DGN_RISKGROUP GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A no-argument call binds here, because the other overload requires primaryKey.
			// Passing an apartment routes the request to it instead of to BaseObject.
			return apartment == null ? (CONSILIUM_DGN_RISKGROUP)BaseObject.GetInstance(_Entity, isNew) : (CONSILIUM_DGN_RISKGROUP)apartment.GetInstance(_Entity, isNew);
		}

		public static CONSILIUM_DGN_RISKGROUP GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CONSILIUM_DGN_RISKGROUP)BaseObject.GetInstance(_Entity, primaryKey) : (CONSILIUM_DGN_RISKGROUP)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaConsiliumDgnRiskgroupID = new StepString(aConsiliumDgnRiskgroupID);
		public static readonly StepString sipDgnClarificationOnko = new StepString(pDgnClarificationOnko);
		public static readonly StepString sipEhrRusEhndeh99si = new StepString(pEhrRusEhndeh99si);
		public static readonly StepString sipEhrRusBl1q5ar6fu = new StepString(pEhrRusBl1q5ar6fu);
		#endregion
	}
}
