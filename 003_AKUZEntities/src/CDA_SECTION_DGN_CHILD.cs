/*
 * Defines the child diagnosis section, an AKUZDataObject holding its ID, a link to
 * CDA_CHILD_HEALTH_STATE and a ChildList of CDA_DGN_CHILD entries. GetRequiredAttributes and
 * InternalValidate work as a pair during validation. The first adds the collection and the
 * attributes CDA_DGN_CHILD requires to the required paths. The second demands at least one entry
 * and then validates the entries. Instances come from GetInstance by the _Entity name, through an
 * Apartment when one is given.
 */
namespace AKUZ.Entities
{
	using System;
	using System.Runtime.Serialization;
	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Description;
	using PriteTra.Expression;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;
	
	[Serializable]
	public class CDA_SECTION_DGN_CHILD : AKUZDataObject
	{
		#region Nested Fields Names
		#region Attributes
		
		public const string aCdaSectionDgnChildID = "CdaSectionDgnChildID";
		public static readonly StepString siaCdaSectionDgnChildID = new StepString("CdaSectionDgnChildID");
		
		#endregion
		#region Associations
		
		public const string pCdaChildHealthState = "CdaChildHealthState";
		public static readonly StepString sipCdaChildHealthState = new StepString("CdaChildHealthState");
		
		#endregion
		#region Collections
		
		public const string cCdaDgnChilds = "CdaDgnChilds";
		public static readonly StepString sicCdaDgnChilds = new StepString("CdaDgnChilds");
		
		#endregion
		
		#endregion
		
		#region Model
		
		public const string ObjectDescription = "Диагнозы";
		public const string _Entity = "AKUZ.CDA_SECTION_DGN_CHILD";
			
		public CDA_SECTION_DGN_CHILD() : base(_Entity)
		{

		}
		
		protected CDA_SECTION_DGN_CHILD(string DataName) : base(DataName)
		{

		}
		
		protected CDA_SECTION_DGN_CHILD(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		
		}

		protected CDA_SECTION_DGN_CHILD(SerializationInfo info, StreamingContext context) : base(info, context)
		{

		}
		
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_DGN_CHILD(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_DGN_CHILD(DataName);
		}
		#region Attributes
		
		public GuidField CdaSectionDgnChildID{ get { return (GuidField)Fields[aCdaSectionDgnChildID]; } }
		
		#endregion
		#region Associations
		
		public CDA_CHILD_HEALTH_STATE CdaChildHealthState
		{
			get { return (CDA_CHILD_HEALTH_STATE)Fields[pCdaChildHealthState].Value; }
			set { Fields[pCdaChildHealthState].Value = value; }
		}
		
		#endregion
		#region Collections
		
		/// <summary>
		/// Read-only accessor to the ChildList held in Fields; entries are added to or removed from
		/// the returned list itself.
		/// </summary>
		public ChildList CdaDgnChilds{ get { return (ChildList)Fields[cCdaDgnChilds]; } }
		
		#endregion
		
		#region Static methods
		
		public static CDA_SECTION_DGN_CHILD GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if(apartment == null)
			{
				return (CDA_SECTION_DGN_CHILD)GetInstance(_Entity, isNew); 
			}
			else
			{
				return (CDA_SECTION_DGN_CHILD)apartment.GetInstance(_Entity, isNew);
			}
		}
		
		public static CDA_SECTION_DGN_CHILD GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment == null)
			{
				return (CDA_SECTION_DGN_CHILD)GetInstance(_Entity, primaryKey); 
			}
			else
			{
				return (CDA_SECTION_DGN_CHILD)apartment.GetInstance(_Entity, primaryKey);
			}
		}
		
		/// <summary>
		/// Only a ValidationContext extends the base paths. It adds first the collection path, and
		/// then, under it, the paths CDA_DGN_CHILD requires, so checking the entries can reach
		/// their needed attributes. Any other context gets the base result unchanged.
		/// </summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			var result = base.GetRequiredAttributes(context);
			if(context is ValidationContext)
			{
				result.Add(sicCdaDgnChilds);
				result.GetCollection(sicCdaDgnChilds).Add(GetRequiredAttributes(CDA_DGN_CHILD._Entity, context));
			}
			return result;
		}
		
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection e = base.InternalValidate(context);
			// An empty collection records "required field" against the collection path, and
			// entries are validated only when at least one exists. For example, zero entries gives
			// one error here, while three entries give none here and are passed, with the same e,
			// to Validate.
			if(this.CdaDgnChilds.Count == 0)				
			{
				e[this, sicCdaDgnChilds] = "Обязательное поле";
			}
			else
			{
				Validate(context, sicCdaDgnChilds, e);
			}
			return e;
		}
		
		#endregion
		
		#endregion
	}
}
