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
	public class SIGN_ROLE : AKUZDataObject
	{
		#region Attributes names
		public const string aSignRoleID = "SignRoleID";
		#endregion

		#region Object description
		public const string ObjectDescription = "SIGN_ROLE";
		public const string _Entity = "AKUZ.SIGN_ROLE";
		#endregion

		#region Constructors
		public SIGN_ROLE() : base(_Entity)
		{
		}

		protected SIGN_ROLE(string DataName) : base(DataName)
		{
		}

		protected SIGN_ROLE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected SIGN_ROLE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new SIGN_ROLE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new SIGN_ROLE(DataName);
		}
		#endregion

		#region Fields
		public GuidField SignRoleID
		{
			get { return (GuidField)Fields[aSignRoleID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static SIGN_ROLE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (SIGN_ROLE)BaseObject.GetInstance(_Entity, isNew) : (SIGN_ROLE)apartment.GetInstance(_Entity, isNew);
		}

		public static SIGN_ROLE GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (SIGN_ROLE)BaseObject.GetInstance(_Entity, primaryKey) : (SIGN_ROLE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaSignRoleID = new StepString(aSignRoleID);
		#endregion
	}
}
