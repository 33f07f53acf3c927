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
	public class IPRA_PERSON : AKUZDataObject
	{
		#region Attributes names
		public const string aIpraPersonID = "IpraPersonID";
		#endregion

		#region Object description
		public const string ObjectDescription = "IPRA_PERSON";
		public const string _Entity = "AKUZ.IPRA_PERSON";
		#endregion

		#region Constructors
		public IPRA_PERSON() : base(_Entity)
		{
		}

		protected IPRA_PERSON(string DataName) : base(DataName)
		{
		}

		protected IPRA_PERSON(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected IPRA_PERSON(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new IPRA_PERSON(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new IPRA_PERSON(DataName);
		}
		#endregion

		#region Fields
		public GuidField IpraPersonID
		{
			get { return (GuidField)Fields[aIpraPersonID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static IPRA_PERSON GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (IPRA_PERSON)BaseObject.GetInstance(_Entity, isNew) : (IPRA_PERSON)apartment.GetInstance(_Entity, isNew);
		}

		public static IPRA_PERSON GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (IPRA_PERSON)BaseObject.GetInstance(_Entity, primaryKey) : (IPRA_PERSON)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaIpraPersonID = new StepString(aIpraPersonID);
		#endregion
	}
}
