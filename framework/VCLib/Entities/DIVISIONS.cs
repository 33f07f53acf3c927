using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;

namespace VCLib.Entities
{
	/// <summary>
	/// The framework's tree of divisions (a user's division, BASE_USERS.DivisionID): a nested-set tree (LeftIndex,
	/// RightIndex, TreeLevel) with a Name. Only the attribute steps the callers use (AppointmentSelectorForm's tree
	/// query, UserForm's division level) are declared.
	/// </summary>
	[Serializable]
	public class DIVISIONS : VCLibDataObject
	{
		#region Attributes names
		public const string aName = "Name";
		public const string aLeftIndex = "LeftIndex";
		public const string aRightIndex = "RightIndex";
		public const string aTreeLevel = "TreeLevel";
		#endregion

		#region Object description
		public const string _Entity = "VCLib.DIVISIONS";
		#endregion

		#region Constructors
		public DIVISIONS() : base(_Entity)
		{
		}

		protected DIVISIONS(string DataName) : base(DataName)
		{
		}

		protected DIVISIONS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected DIVISIONS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new DIVISIONS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new DIVISIONS(DataName);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaName = new StepString(aName);
		public static readonly StepString siaLeftIndex = new StepString(aLeftIndex);
		public static readonly StepString siaRightIndex = new StepString(aRightIndex);
		public static readonly StepString siaTreeLevel = new StepString(aTreeLevel);
		#endregion
	}
}
