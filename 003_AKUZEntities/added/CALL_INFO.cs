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
	public class CALL_INFO : AKUZDataObject
	{
		#region Attributes names
		public const string aCallInfoID = "CallInfoID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Информация о вызове";
		public const string _Entity = "AKUZ.CALL_INFO";
		#endregion

		#region Constructors
		public CALL_INFO() : base(_Entity)
		{
		}

		protected CALL_INFO(string DataName) : base(DataName)
		{
		}

		protected CALL_INFO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CALL_INFO(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CALL_INFO(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CALL_INFO(DataName);
		}
		#endregion

		#region Fields
		public GuidField CallInfoID
		{
			get { return (GuidField)Fields[aCallInfoID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static CALL_INFO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CALL_INFO)BaseObject.GetInstance(_Entity, isNew) : (CALL_INFO)apartment.GetInstance(_Entity, isNew);
		}

		public static CALL_INFO GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CALL_INFO)BaseObject.GetInstance(_Entity, primaryKey) : (CALL_INFO)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaCallInfoID = new StepString(aCallInfoID);
		#endregion
	}
}
