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
	public class REGISTRY : AKUZDataObject
	{
		#region Attributes names
		public const string aRegistryID = "RegistryID";
		public const string cLocalRemoteEntrys = "LocalRemoteEntrys";
		public const string cRegistryResourceGroups = "RegistryResourceGroups";
		#endregion

		#region Object description
		public const string ObjectDescription = "REGISTRY";
		public const string _Entity = "AKUZ.REGISTRY";
		#endregion

		#region Constructors
		public REGISTRY() : base(_Entity)
		{
		}

		protected REGISTRY(string DataName) : base(DataName)
		{
		}

		protected REGISTRY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected REGISTRY(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new REGISTRY(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new REGISTRY(DataName);
		}
		#endregion

		#region Fields
		public GuidField RegistryID
		{
			get { return (GuidField)Fields[aRegistryID]; }
		}

		public ChildList LocalRemoteEntrys
		{
			get { return (ChildList)Fields[cLocalRemoteEntrys]; }
		}

		public ChildList RegistryResourceGroups
		{
			get { return (ChildList)Fields[cRegistryResourceGroups]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static REGISTRY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (REGISTRY)BaseObject.GetInstance(_Entity, isNew) : (REGISTRY)apartment.GetInstance(_Entity, isNew);
		}

		public static REGISTRY GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (REGISTRY)BaseObject.GetInstance(_Entity, primaryKey) : (REGISTRY)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaRegistryID = new StepString(aRegistryID);
		public static readonly StepString sicLocalRemoteEntrys = new StepString(cLocalRemoteEntrys);
		public static readonly StepString sicRegistryResourceGroups = new StepString(cRegistryResourceGroups);
		#endregion
	}
}
