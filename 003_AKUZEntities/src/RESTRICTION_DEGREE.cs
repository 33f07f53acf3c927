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
	public partial class RESTRICTION_DEGREE: AKUZDataObject
	{
		public RESTRICTION_DEGREE() : base("AKUZ.RESTRICTION_DEGREE") { }

		protected RESTRICTION_DEGREE(string DataName) : base(DataName) { }
	
		
		protected RESTRICTION_DEGREE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		
		protected RESTRICTION_DEGREE(SerializationInfo info, StreamingContext context) : base(info, context) { }
		
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new RESTRICTION_DEGREE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new RESTRICTION_DEGREE(this.DataName);
		}
		public GuidField RestrictionDegreeID
		{
			get { return (GuidField)Fields[aRestrictionDegreeID]; }
		}
		
		public StringField Degree
		{
			get { return (StringField)Fields[aDegree]; }
		}
		
		public IntField DegreeCode
		{
			get { return (IntField)Fields[aDegreeCode]; }
		}
		public static readonly StepString siaRestrictionDegreeID = new StepString(aRestrictionDegreeID);
		public static readonly StepString siaDegree = new StepString(aDegree);
		public static readonly StepString siaDegreeCode = new StepString(aDegreeCode);
public const string ObjectDescription = "Степень тяжести ограничения жизнедеятельности";

public const string aRestrictionDegreeID = "RestrictionDegreeID";
public const string aDegree = "Degree";
public const string aDegreeCode = "DegreeCode";
public const string _Entity = "AKUZ.RESTRICTION_DEGREE";
public static RESTRICTION_DEGREE GetInstance(bool isNew = true, Apartment apartment = null)
{
	if (apartment == null)
		return (RESTRICTION_DEGREE)BaseObject.GetInstance(_Entity, isNew);
	else
		return (RESTRICTION_DEGREE)apartment.GetInstance(_Entity, isNew);
}

public static RESTRICTION_DEGREE GetInstance(object primaryKey, Apartment apartment = null)
{
	if (apartment == null)
		return (RESTRICTION_DEGREE)BaseObject.GetInstance(_Entity, primaryKey);
	else
		return (RESTRICTION_DEGREE)apartment.GetInstance(_Entity, primaryKey);
}

	}
}
