/*
 * Maps the AKUZ.IPRA_MAIN_HISTORY entity onto AKUZDataObject by reading named slots from the
 * inherited Fields collection. Scalar attributes come back as typed field objects that the caller
 * reads or writes. The Users, Organization and IpraMain links are read and assigned through the
 * slot's Value. Instances come from the static GetInstance overloads, which go to an Apartment
 * when one is given and to BaseObject otherwise. The base calls back into KernelGetObject to
 * construct this concrete type.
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
	public class IPRA_MAIN_HISTORY : AKUZDataObject
	{
		#region Attributes names
		public const string aIpraMainHistoryID = "IpraMainHistoryID";
		public const string aCreationDateTime = "CreationDateTime";
		/// <summary>
		/// StateIndex and StateText are separate attributes, and nothing in this class keeps the
		/// text in step with the index. A writer that changes one must set the other itself if the
		/// two are to agree.
		/// </summary>
		public const string aStateIndex = "StateIndex";
		public const string aStateText = "StateText";
		public const string aChangeCause = "ChangeCause";
		public const string pUsers = "Users";
		public const string pOrganization = "Organization";
		public const string pIpraMain = "IpraMain";
		#endregion

		#region Object description
		public const string ObjectDescription = "История выписки ИПРА";
		public const string _Entity = "AKUZ.IPRA_MAIN_HISTORY";
		#endregion

		#region Constructors
		public IPRA_MAIN_HISTORY() : base(_Entity)
		{
		}

		/// <summary>
		/// Takes the data name explicitly so that KernelGetObject() can build a fresh object under
		/// the current DataName, which need not equal _Entity.
		/// </summary>
		protected IPRA_MAIN_HISTORY(string DataName) : base(DataName)
		{
		}

		protected IPRA_MAIN_HISTORY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Formatter-based deserialization of a type that writes itself into SerializationInfo
		/// looks for this constructor signature. It only forwards to the base, which restores the
		/// state.
		/// </summary>
		protected IPRA_MAIN_HISTORY(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new IPRA_MAIN_HISTORY(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new IPRA_MAIN_HISTORY(DataName);
		}
		#endregion

		#region Fields
		public GuidField IpraMainHistoryID
		{
			get { return (GuidField)Fields[aIpraMainHistoryID]; }
		}

		public DateTimeField CreationDateTime
		{
			// Nothing in this class fills CreationDateTime; the field holds whatever is assigned
			// to it.
			get { return (DateTimeField)Fields[aCreationDateTime]; }
		}

		public IntField StateIndex
		{
			get { return (IntField)Fields[aStateIndex]; }
		}

		public StringField StateText
		{
			get { return (StringField)Fields[aStateText]; }
		}

		public StringField ChangeCause
		{
			get { return (StringField)Fields[aChangeCause]; }
		}

		public USERS Users
		{
			// The getter casts the slot's Value to USERS and throws InvalidCastException if the
			// slot holds another type. The setter stores its argument without a check.
			get { return (USERS)Fields[pUsers].Value; }
			set { Fields[pUsers].Value = value; }
		}

		public IPRA_ORGANIZATION Organization
		{
			get { return (IPRA_ORGANIZATION)Fields[pOrganization].Value; }
			set { Fields[pOrganization].Value = value; }
		}

		public IPRA_MAIN IpraMain
		{
			get { return (IPRA_MAIN)Fields[pIpraMain].Value; }
			set { Fields[pIpraMain].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// A call with no arguments, or with a bool, binds here. For example, GetInstance(false)
		/// passes isNew = false rather than looking up a key of false; a key must be a non-bool
		/// value to reach the other overload.
		/// </summary>
		public static IPRA_MAIN_HISTORY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment sends the request to the static BaseObject.GetInstance; otherwise
			// the given Apartment serves it. The cast throws if either returns another type for
			// _Entity.
			return apartment == null ? (IPRA_MAIN_HISTORY)BaseObject.GetInstance(_Entity, isNew) : (IPRA_MAIN_HISTORY)apartment.GetInstance(_Entity, isNew);
		}

		public static IPRA_MAIN_HISTORY GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (IPRA_MAIN_HISTORY)BaseObject.GetInstance(_Entity, primaryKey) : (IPRA_MAIN_HISTORY)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Each StepString is built once, when the type is initialised, from the matching name
		/// constant, and every caller shares it. The sia and sip prefixes mirror the a and p
		/// prefixes of those constants.
		/// </summary>
		public static readonly StepString siaIpraMainHistoryID = new StepString(aIpraMainHistoryID);
		public static readonly StepString siaCreationDateTime = new StepString(aCreationDateTime);
		public static readonly StepString siaStateIndex = new StepString(aStateIndex);
		public static readonly StepString siaStateText = new StepString(aStateText);
		public static readonly StepString siaChangeCause = new StepString(aChangeCause);
		public static readonly StepString sipUsers = new StepString(pUsers);
		public static readonly StepString sipOrganization = new StepString(pOrganization);
		public static readonly StepString sipIpraMain = new StepString(pIpraMain);
		#endregion
	}
}
