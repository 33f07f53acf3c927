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
	public class CHECK_RESULT : AKUZDataObject
	{
		#region Attributes names
		public const string aCheckResultID = "CheckResultID";
		#endregion

		#region Object description
		public const string ObjectDescription = "CHECK_RESULT";
		public const string _Entity = "AKUZ.CHECK_RESULT";
		#endregion

		#region Constructors
		public CHECK_RESULT() : base(_Entity)
		{
		}

		protected CHECK_RESULT(string DataName) : base(DataName)
		{
		}

		protected CHECK_RESULT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CHECK_RESULT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CHECK_RESULT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CHECK_RESULT(DataName);
		}
		#endregion

		#region Fields
		public GuidField CheckResultID
		{
			get { return (GuidField)Fields[aCheckResultID]; }
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaCheckResultID = new StepString(aCheckResultID);
		#endregion
	}
}
