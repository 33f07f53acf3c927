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
	public class LIVING_AREA : AKUZDataObject
	{
		#region Attributes names
		public const string aLivingAreaID = "LivingAreaID";
		#endregion

		#region Object description
		public const string ObjectDescription = "LIVING_AREA";
		public const string _Entity = "AKUZ.LIVING_AREA";
		#endregion

		#region Constructors
		public LIVING_AREA() : base(_Entity)
		{
		}

		protected LIVING_AREA(string DataName) : base(DataName)
		{
		}

		protected LIVING_AREA(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected LIVING_AREA(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new LIVING_AREA(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new LIVING_AREA(DataName);
		}
		#endregion

		#region Fields
		public GuidField LivingAreaID
		{
			get { return (GuidField)Fields[aLivingAreaID]; }
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaLivingAreaID = new StepString(aLivingAreaID);
		#endregion
	}
}
