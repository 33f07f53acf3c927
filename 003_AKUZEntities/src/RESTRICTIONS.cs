using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common.Collections;
namespace AKUZ.Entities
{
#if DebugMsvDefAssembly
	[System.Diagnostics.DebuggerStepThrough]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("PriteTraObjectDescription", "1.0.0.0")]
#endif
	[Serializable]
	public partial class RESTRICTIONS: AKUZDataObject
	{
		public RESTRICTIONS() : base("AKUZ.RESTRICTIONS") { }

		protected RESTRICTIONS(string DataName) : base(DataName) { }
	
		
		protected RESTRICTIONS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		
		protected RESTRICTIONS(SerializationInfo info, StreamingContext context) : base(info, context) { }
		
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new RESTRICTIONS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new RESTRICTIONS(this.DataName);
		}
		public GuidField RestrictionsID
		{
			get { return (GuidField)Fields[aRestrictionsID]; }
		}
		
		public StringField RestrictionCode
		{
			get { return (StringField)Fields[aRestrictionCode]; }
		}
		
		public StringField Restriction
		{
			get { return (StringField)Fields[aRestriction]; }
		}
		
		public StringField Parent
		{
			get { return (StringField)Fields[aParent]; }
		}
		public static readonly StepString siaRestrictionsID = new StepString(aRestrictionsID);
		public static readonly StepString siaRestrictionCode = new StepString(aRestrictionCode);
		public static readonly StepString siaRestriction = new StepString(aRestriction);
		public static readonly StepString siaParent = new StepString(aParent);
public const string ObjectDescription = "Ограничения жизнедеятельности";


public const string aRestrictionsID = "RestrictionsID";
public const string aRestrictionCode = "RestrictionCode";
public const string aRestriction = "Restriction";
public const string aParent = "Parent";
public const string _Entity = "AKUZ.RESTRICTIONS";
public static RESTRICTIONS GetInstance(bool isNew = true, Apartment apartment = null)
{
	if (apartment == null)
		return (RESTRICTIONS)BaseObject.GetInstance(_Entity, isNew);
	else
		return (RESTRICTIONS)apartment.GetInstance(_Entity, isNew);
}

public static RESTRICTIONS GetInstance(object primaryKey, Apartment apartment = null)
{
	if (apartment == null)
		return (RESTRICTIONS)BaseObject.GetInstance(_Entity, primaryKey);
	else
		return (RESTRICTIONS)apartment.GetInstance(_Entity, primaryKey);
}

	}
}
