using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// An AKUZ entity that 009's KvdProcessHandler names (a using alias) and reads nothing of; no file declares it or
	/// shows its attributes, so it holds only its key.
	/// </summary>
	[Serializable]
	public class FAMILY_STATE : AKUZDataObject
	{
		#region Attributes names
		public const string aFamilyStateID = "FamilyStateID";
		#endregion

		#region Object description
		public const string ObjectDescription = "FAMILY_STATE";
		public const string _Entity = "AKUZ.FAMILY_STATE";
		#endregion

		#region Constructors
		public FAMILY_STATE() : base(_Entity)
		{
		}

		protected FAMILY_STATE(string DataName) : base(DataName)
		{
		}

		protected FAMILY_STATE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected FAMILY_STATE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new FAMILY_STATE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new FAMILY_STATE(DataName);
		}
		#endregion

		#region Fields
		public GuidField FamilyStateID
		{
			get { return (GuidField)Fields[aFamilyStateID]; }
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaFamilyStateID = new StepString(aFamilyStateID);
		#endregion
	}
}
