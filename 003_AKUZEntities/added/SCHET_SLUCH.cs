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
	public class SCHET_SLUCH : AKUZDataObject
	{
		#region Attributes names
		public const string aSchetSluchID = "SchetSluchID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Законченный случай";
		public const string _Entity = "AKUZ.SCHET_SLUCH";
		#endregion

		#region Constructors
		public SCHET_SLUCH() : base(_Entity)
		{
		}

		protected SCHET_SLUCH(string DataName) : base(DataName)
		{
		}

		protected SCHET_SLUCH(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected SCHET_SLUCH(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new SCHET_SLUCH(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new SCHET_SLUCH(DataName);
		}
		#endregion

		#region Fields
		public GuidField SchetSluchID
		{
			get { return (GuidField)Fields[aSchetSluchID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static SCHET_SLUCH GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (SCHET_SLUCH)BaseObject.GetInstance(_Entity, isNew) : (SCHET_SLUCH)apartment.GetInstance(_Entity, isNew);
		}

		public static SCHET_SLUCH GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (SCHET_SLUCH)BaseObject.GetInstance(_Entity, primaryKey) : (SCHET_SLUCH)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaSchetSluchID = new StepString(aSchetSluchID);
		#endregion
	}
}
