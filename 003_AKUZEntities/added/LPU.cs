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
	public class LPU : AKUZDataObject
	{
		#region Attributes names
		public const string aLpuID = "LpuID";
		#endregion

		#region Object description
		public const string ObjectDescription = "LPU";
		public const string _Entity = "AKUZ.LPU";
		#endregion

		#region Constructors
		public LPU() : base(_Entity)
		{
		}

		protected LPU(string DataName) : base(DataName)
		{
		}

		protected LPU(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected LPU(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new LPU(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new LPU(DataName);
		}
		#endregion

		#region Fields
		public GuidField LpuID
		{
			get { return (GuidField)Fields[aLpuID]; }
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaLpuID = new StepString(aLpuID);
		#endregion
	}
}
