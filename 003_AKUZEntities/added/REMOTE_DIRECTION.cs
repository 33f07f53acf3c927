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
	public class REMOTE_DIRECTION : AKUZDataObject
	{
		#region Attributes names
		public const string aRemoteDirectionID = "RemoteDirectionID";
		#endregion

		#region Object description
		public const string ObjectDescription = "REMOTE_DIRECTION";
		public const string _Entity = "AKUZ.REMOTE_DIRECTION";
		#endregion

		#region Constructors
		public REMOTE_DIRECTION() : base(_Entity)
		{
		}

		protected REMOTE_DIRECTION(string DataName) : base(DataName)
		{
		}

		protected REMOTE_DIRECTION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected REMOTE_DIRECTION(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new REMOTE_DIRECTION(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new REMOTE_DIRECTION(DataName);
		}
		#endregion

		#region Fields
		public GuidField RemoteDirectionID
		{
			get { return (GuidField)Fields[aRemoteDirectionID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static REMOTE_DIRECTION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (REMOTE_DIRECTION)BaseObject.GetInstance(_Entity, isNew) : (REMOTE_DIRECTION)apartment.GetInstance(_Entity, isNew);
		}

		public static REMOTE_DIRECTION GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (REMOTE_DIRECTION)BaseObject.GetInstance(_Entity, primaryKey) : (REMOTE_DIRECTION)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaRemoteDirectionID = new StepString(aRemoteDirectionID);
		#endregion
	}
}
