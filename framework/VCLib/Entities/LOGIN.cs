/*
 * Holds one login name as a data object: a Guid key, the name itself, and a reference to its
 * IDENTITY. Properties read Fields by name constants and the StepStrings give the same names for
 * expressions. There is no static GetInstance here, so objects come from the public constructor or
 * from the base factory through the KernelGetObject overrides.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace VCLib.Entities
{
	/// <summary>
	/// A login name of a person (IDENTITY.Logins); the server's save handler sends the first as the registrar's name.
	/// </summary>
	[Serializable]
	public class LOGIN : VCLibDataObject
	{
		#region Constants

		public const string aLoginID = "LoginID";
		public const string aLogin = "Login";
		/// <summary>
		/// The p prefix marks a reference: its field holds another object, read and written through
		/// Value.
		/// </summary>
		public const string pIdentity = "Identity";
		public const string ObjectDescription = "Логин";
		public const string _Entity = "VCLib.LOGIN";

		public static readonly StepString siaLoginID = new StepString(aLoginID);
		public static readonly StepString siaLogin = new StepString(aLogin);
		public static readonly StepString sipIdentity = new StepString(pIdentity);

		#endregion

		#region Constructors

		public LOGIN()
			: base(_Entity)
		{
		}

		protected LOGIN(string DataName)
			: base(DataName)
		{
		}

		protected LOGIN(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		protected LOGIN(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// The base class creates objects through these overrides, so loaded rows stay typed as
		/// LOGIN.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new LOGIN(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new LOGIN(DataName);
		}

		#endregion

		#region Properties

		/// <summary>
		/// The key is a Guid, read as a GuidField.
		/// </summary>
		public GuidField LoginID
		{
			get { return (GuidField)Fields[aLoginID]; }
		}

		/// <summary>
		/// The login name.
		/// </summary>
		public StringField Login
		{
			get { return (StringField)Fields[aLogin]; }
		}

		/// <summary>
		/// The person the login belongs to.
		/// </summary>
		public IDENTITY Identity
		{
			// When the reference is empty the cast yields null, so callers have to check for it
			// before using the person.
			get { return (IDENTITY)Fields[pIdentity].Value; }
			// The setter stores the IDENTITY object itself in the field's Value.
			set { Fields[pIdentity].Value = value; }
		}

		#endregion
	}
}
