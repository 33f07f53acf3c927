using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

namespace STOR.Entities
{
	/// <summary>
	/// A message of the marking system about marked goods. A storage invoice form may be opened for one (the
	/// invoice that answers it); the storage client module passes it as the process parameter "MARK_MESSAGE".
	/// </summary>
	[Serializable]
	public class MARK_MESSAGE : VCLibDataObject
	{
		#region Attributes names
		public const string aMarkMessageID = "MarkMessageID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Сообщение системы маркировки";
		public const string _Entity = "STOR.MARK_MESSAGE";
		#endregion

		#region Constructors
		public MARK_MESSAGE() : base(_Entity)
		{
		}

		protected MARK_MESSAGE(string DataName) : base(DataName)
		{
		}

		protected MARK_MESSAGE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected MARK_MESSAGE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new MARK_MESSAGE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new MARK_MESSAGE(DataName);
		}
		#endregion

		#region Fields
		public GuidField MarkMessageID
		{
			get { return (GuidField)Fields[aMarkMessageID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static MARK_MESSAGE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (MARK_MESSAGE)BaseObject.GetInstance(_Entity, isNew) : (MARK_MESSAGE)apartment.GetInstance(_Entity, isNew);
		}

		public static MARK_MESSAGE GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (MARK_MESSAGE)BaseObject.GetInstance(_Entity, primaryKey) : (MARK_MESSAGE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaMarkMessageID = new StepString(aMarkMessageID);
		#endregion
	}
}
