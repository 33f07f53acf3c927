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
	public class SICK_CALL_BASE : AKUZDataObject
	{
		#region Attributes names
		public const string aSickCallBaseID = "SickCallBaseID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Адресная часть вызова";
		public const string _Entity = "AKUZ.SICK_CALL_BASE";
		#endregion

		#region Constructors
		public SICK_CALL_BASE() : base(_Entity)
		{
		}

		protected SICK_CALL_BASE(string DataName) : base(DataName)
		{
		}

		protected SICK_CALL_BASE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected SICK_CALL_BASE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new SICK_CALL_BASE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new SICK_CALL_BASE(DataName);
		}
		#endregion

		#region Fields
		public GuidField SickCallBaseID
		{
			get { return (GuidField)Fields[aSickCallBaseID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static SICK_CALL_BASE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (SICK_CALL_BASE)BaseObject.GetInstance(_Entity, isNew) : (SICK_CALL_BASE)apartment.GetInstance(_Entity, isNew);
		}

		public static SICK_CALL_BASE GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (SICK_CALL_BASE)BaseObject.GetInstance(_Entity, primaryKey) : (SICK_CALL_BASE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaSickCallBaseID = new StepString(aSickCallBaseID);
		#endregion
	}
}
