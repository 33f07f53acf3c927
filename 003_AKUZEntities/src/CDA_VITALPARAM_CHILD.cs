/*
 * Entity object for a single vital-parameter value. It holds a decimal Value, two EHR reference
 * entries (EHR_RUS_672CB5S1Q8 and EHR_RUS_S0JLHGTLBJ) and a reference back to the owning
 * CDA_VITALPARAMS_CHILD group. CDA_VITALPARAMS_CHILD names this entity,
 * "AKUZ.CDA_VITALPARAM_CHILD", when it nests required attributes under its CdaVitalparamChilds
 * path, so this type's required paths become part of that group's validation. The accessors,
 * GetInstance overloads and KernelGetObject factories follow the same pattern as the other
 * entities.
 */
using System;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;


namespace AKUZ.Entities
{
	[Serializable]
	public class CDA_VITALPARAM_CHILD : AKUZDataObject
	{
		
		public const string aCdaVitalparamChildID = "CdaVitalparamChildID";
		public const string aValue = "Value";
		public const string pEhrRus672CB5S1Q8 = "EhrRus672CB5S1Q8";
		public const string pEhrRusS0JLHGTLBJ = "EhrRusS0JLHGTLBJ";
		public const string pCdaVitalparamsChild = "CdaVitalparamsChild";
		public const string ObjectDescription = @"Витальный параметр";
		/// <summary>
		/// Must stay equal to the literal used in CDA_VITALPARAMS_CHILD.GetRequiredAttributes, or
		/// that nesting will look up a different entity.
		/// </summary>
		public const string _Entity = @"AKUZ.CDA_VITALPARAM_CHILD";
		
		public CDA_VITALPARAM_CHILD() : base(_Entity) { }
		
		protected CDA_VITALPARAM_CHILD(string DataName) : base (DataName) { }
		
		protected CDA_VITALPARAM_CHILD(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue) { }
		
		protected CDA_VITALPARAM_CHILD(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context) { }
		
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_VITALPARAM_CHILD(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Creates the empty copy under this instance's DataName rather than _Entity.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_VITALPARAM_CHILD(this.DataName);
		}
		
		public GuidField CdaVitalparamChildID
		{
			get
			{
				return (GuidField)Fields[aCdaVitalparamChildID];
			}
		}
		
		/// <summary>
		/// Decimal here, while CDA_VITALPARAM_CONS_DISP stores a field with the same name as a
		/// string.
		/// </summary>
		public DecimalField Value
		{
			get
			{
				return (DecimalField)Fields[aValue];
			}
		}
		
		public EHR.Entities.EHR_RUS_672CB5S1Q8 EhrRus672CB5S1Q8
		{
			get
			{
				return (EHR.Entities.EHR_RUS_672CB5S1Q8)Fields[pEhrRus672CB5S1Q8].Value;
			}
			set
			{
				Fields[pEhrRus672CB5S1Q8].Value = value;
			}
		}
		
		public EHR.Entities.EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJ
		{
			get
			{
				return (EHR.Entities.EHR_RUS_S0JLHGTLBJ)Fields[pEhrRusS0JLHGTLBJ].Value;
			}
			set
			{
				Fields[pEhrRusS0JLHGTLBJ].Value = value;
			}
		}
		
		/// <summary>
		/// Link back to the group. It is stored as the field's Value, and the getter casts it to
		/// CDA_VITALPARAMS_CHILD.
		/// </summary>
		public CDA_VITALPARAMS_CHILD CdaVitalparamsChild
		{
			get
			{
				return (CDA_VITALPARAMS_CHILD)Fields[pCdaVitalparamsChild].Value;
			}
			set
			{
				Fields[pCdaVitalparamsChild].Value = value;
			}
		}
		
		/// <summary>
		/// Without an apartment the inherited static lookup by _Entity is used; otherwise the
		/// apartment's GetInstance is used.
		/// </summary>
		public static new CDA_VITALPARAM_CHILD GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_VITALPARAM_CHILD)GetInstance(_Entity, isNew);
			
			return (CDA_VITALPARAM_CHILD)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Same routing as above, keyed by a primary key.
		/// </summary>
		public static new CDA_VITALPARAM_CHILD GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_VITALPARAM_CHILD)GetInstance(_Entity, primaryKey);
			
			return (CDA_VITALPARAM_CHILD)apartment.GetInstance(_Entity, primaryKey);
		}
		
		
		/// <summary>
		/// Path-step versions of the field names above.
		/// </summary>
		public static readonly StepString siaCdaVitalparamChildID = new StepString(@"CdaVitalparamChildID");
		public static readonly StepString siaValue = new StepString(@"Value");
		public static readonly StepString sipEhrRus672CB5S1Q8 = new StepString(@"EhrRus672CB5S1Q8");
		public static readonly StepString sipEhrRusS0JLHGTLBJ = new StepString(@"EhrRusS0JLHGTLBJ");
		public static readonly StepString sipCdaVitalparamsChild = new StepString(@"CdaVitalparamsChild");
	}
}
