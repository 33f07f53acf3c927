using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace VCLib.Entities
{
	/// <summary>
	/// An application server working on the database: ServerID (the Guid the server names itself by, appSettings
	/// ServerID of BaseConfiguration) and whether it is active. ServersHolder keeps them; a holder whose data changed
	/// asks the other active servers to refresh theirs.
	/// </summary>
	[Serializable]
	public class SERVERS : VCLibDataObject
	{
		#region Attributes names
		public const string aServerID = "ServerID";
		public const string aActive = "Active";
		#endregion

		#region Object description
		public const string ObjectDescription = "Серверы приложений";
		public const string _Entity = "VCLib.SERVERS";
		#endregion

		#region Constructors
		public SERVERS() : base(_Entity)
		{
		}

		protected SERVERS(string DataName) : base(DataName)
		{
		}

		protected SERVERS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected SERVERS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new SERVERS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new SERVERS(DataName);
		}
		#endregion

		#region Fields
		public GuidField ServerID
		{
			get { return (GuidField)Fields[aServerID]; }
		}

		public BoolField Active
		{
			get { return (BoolField)Fields[aActive]; }
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaServerID = new StepString(aServerID);
		public static readonly StepString siaActive = new StepString(aActive);
		#endregion
	}
}
