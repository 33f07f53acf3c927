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
	public class SCHET_Z_SL : AKUZDataObject
	{
		#region Attributes names
		public const string aSchetZSlID = "SchetZSlID";
		#endregion

		#region Object description
		public const string ObjectDescription = "SCHET_Z_SL";
		public const string _Entity = "AKUZ.SCHET_Z_SL";
		#endregion

		#region Constructors
		public SCHET_Z_SL() : base(_Entity)
		{
		}

		protected SCHET_Z_SL(string DataName) : base(DataName)
		{
		}

		protected SCHET_Z_SL(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected SCHET_Z_SL(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new SCHET_Z_SL(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new SCHET_Z_SL(DataName);
		}
		#endregion

		#region Fields
		public GuidField SchetZSlID
		{
			get { return (GuidField)Fields[aSchetZSlID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static SCHET_Z_SL GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (SCHET_Z_SL)BaseObject.GetInstance(_Entity, isNew) : (SCHET_Z_SL)apartment.GetInstance(_Entity, isNew);
		}

		public static SCHET_Z_SL GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (SCHET_Z_SL)BaseObject.GetInstance(_Entity, primaryKey) : (SCHET_Z_SL)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaSchetZSlID = new StepString(aSchetZSlID);
		#endregion
	}
}
