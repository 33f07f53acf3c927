/*
 * Gives typed access to a booking registry object for one clinic branch: its codes and names,
 * RegMode and EntryRoute as integers, and the two child lists LocalRemoteEntrys and
 * RegistryResourceGroups. Each property reads the base class's Fields collection by one of the
 * name constants. GetInstance goes through a given Apartment or BaseObject. ToDataObject and
 * FromDataObject in the other partial file copy these fields generically. FromDataObject creates
 * the object in a new Apartment under the text it reads for aRegistryID, then fills every other
 * field.
 */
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
	public partial class REGISTRY : AKUZDataObject
	{
		#region Attributes names
		public const string aRegistryID = "RegistryID";
		/// <summary>
		/// ToDataObject writes each child in these lists as its own data object. FromDataObject
		/// creates each child in the parent's apartment under its key and adds it back to the list,
		/// because links to parents are not carried.
		/// </summary>
		public const string cLocalRemoteEntrys = "LocalRemoteEntrys";
		public const string cRegistryResourceGroups = "RegistryResourceGroups";
		public const string aLpuCode = "LpuCode";
		public const string aBranchCode = "BranchCode";
		public const string aLpuName = "LpuName";
		public const string aBranchName = "BranchName";
		/// <summary>
		/// RegMode and EntryRoute are IntFields, so the transfer reads them with GetInt. Like every
		/// scalar, a null value is left out when writing, and an absent or empty one leaves the
		/// field unset on reading.
		/// </summary>
		public const string aRegMode = "RegMode";
		public const string aEntryRoute = "EntryRoute";
		#endregion

		#region Object description
		public const string ObjectDescription = "Запись на прием";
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
		/// <summary>The key: GetRegistryHandler makes each registry under a new Guid's text, as its groups and resources
		/// (REGISTRY_RESOURCE_GROUP, REGISTRY_RESOURCE have string keys).</summary>
		public StringField RegistryID
		{
			get { return (StringField)Fields[aRegistryID]; }
		}

		public ChildList LocalRemoteEntrys
		{
			get { return (ChildList)Fields[cLocalRemoteEntrys]; }
		}

		public ChildList RegistryResourceGroups
		{
			get { return (ChildList)Fields[cRegistryResourceGroups]; }
		}

		/// <summary>The clinic's code (RegistryData.LpuCode; GetRegistryHandler).</summary>
		public StringField LpuCode
		{
			get { return (StringField)Fields[aLpuCode]; }
		}

		/// <summary>The branch's code (RegistryData.BranchCode).</summary>
		public StringField BranchCode
		{
			get { return (StringField)Fields[aBranchCode]; }
		}

		/// <summary>The clinic's name (RegistryData.LpuName).</summary>
		public StringField LpuName
		{
			get { return (StringField)Fields[aLpuName]; }
		}

		/// <summary>The branch's name (RegistryData.BranchName).</summary>
		public StringField BranchName
		{
			get { return (StringField)Fields[aBranchName]; }
		}

		/// <summary>The view of the registry (RegistryData.RegMode).</summary>
		public IntField RegMode
		{
			get { return (IntField)Fields[aRegMode]; }
		}

		/// <summary>Where the entry leads (RegistryData.RouteType).</summary>
		public IntField EntryRoute
		{
			get { return (IntField)Fields[aEntryRoute]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// GetInstance() and GetInstance(true) bind here, since a bool matches isNew exactly. A key
		/// such as the Guid text of RegistryID goes to the object overload below.
		/// </summary>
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
		public static readonly StepString siaLpuCode = new StepString(aLpuCode);
		public static readonly StepString siaBranchCode = new StepString(aBranchCode);
		public static readonly StepString siaLpuName = new StepString(aLpuName);
		public static readonly StepString siaBranchName = new StepString(aBranchName);
		public static readonly StepString siaRegMode = new StepString(aRegMode);
		public static readonly StepString siaEntryRoute = new StepString(aEntryRoute);
		#endregion
	}
}
