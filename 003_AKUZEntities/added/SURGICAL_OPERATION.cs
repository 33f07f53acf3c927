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
	public class SURGICAL_OPERATION : HOSPITAL_RECORD
	{
		#region Attributes names
		#endregion

		#region Object description
		public new const string ObjectDescription = "Хирургические операции";
		public new const string _Entity = "AKUZ.SURGICAL_OPERATION";
		#endregion

		#region Constructors
		public SURGICAL_OPERATION() : base(_Entity)
		{
		}

		protected SURGICAL_OPERATION(string DataName) : base(DataName)
		{
		}

		protected SURGICAL_OPERATION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected SURGICAL_OPERATION(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new SURGICAL_OPERATION(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new SURGICAL_OPERATION(DataName);
		}
		#endregion

		#region Static object instances retrieving methods
		public new static SURGICAL_OPERATION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (SURGICAL_OPERATION)BaseObject.GetInstance(_Entity, isNew) : (SURGICAL_OPERATION)apartment.GetInstance(_Entity, isNew);
		}

		public new static SURGICAL_OPERATION GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (SURGICAL_OPERATION)BaseObject.GetInstance(_Entity, primaryKey) : (SURGICAL_OPERATION)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		#endregion
	}
}
