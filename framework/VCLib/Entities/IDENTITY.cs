/*
 * Holds a person as a data object: a Guid key, the shown name, and two child collections,
 * BaseUserss and Logins, each read as the Value of its field. Every property reads Fields by a
 * name constant, and each name also has a StepString for building expressions. The GetInstance
 * pair makes or loads objects through the base factory or a given Apartment, and the
 * KernelGetObject overrides let that factory create IDENTITY objects.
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
	/// Личность: the person behind a user account (BASE_USERS.Identity), by the name the programs show.
	/// </summary>
	[Serializable]
	public class IDENTITY : VCLibDataObject
	{
		#region Constants

		/// <summary>
		/// These constant values are the keys into Fields; the properties and the StepStrings below
		/// both depend on them.
		/// </summary>
		public const string aIdentityID = "IdentityID";
		public const string aIdentityName = "IdentityName";
		public const string ObjectDescription = "Личность";
		public const string _Entity = "VCLib.IDENTITY";

		public static readonly StepString siaIdentityID = new StepString(aIdentityID);
		public static readonly StepString siaIdentityName = new StepString(aIdentityName);

		#endregion

		#region Constructors

		public IDENTITY()
			: base(_Entity)
		{
		}

		protected IDENTITY(string DataName)
			: base(DataName)
		{
		}

		protected IDENTITY(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		protected IDENTITY(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// The base class creates objects through these overrides, so they keep loaded rows typed
		/// as IDENTITY.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new IDENTITY(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new IDENTITY(DataName);
		}

		#endregion

		#region Properties

		/// <summary>
		/// The key is a Guid, read as a GuidField.
		/// </summary>
		public GuidField IdentityID
		{
			get { return (GuidField)Fields[aIdentityID]; }
		}

		/// <summary>
		/// The name of the person as the programs show it (the title of the FIAS client, signatures).
		/// </summary>
		public StringField IdentityName
		{
			get { return (StringField)Fields[aIdentityName]; }
		}

		#endregion

		#region Get instance

		/// <summary>
		/// With no apartment the base static factory makes the object; otherwise the given
		/// apartment does, with isNew passed on.
		/// </summary>
		public static IDENTITY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (IDENTITY)BaseObject.GetInstance(_Entity, isNew);
			else
				return (IDENTITY)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads by primary key, through the given apartment when there is one.
		/// </summary>
		public static IDENTITY GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (IDENTITY)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (IDENTITY)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		#region Attributes the client forms use (2)
		/// <summary>
		/// The name of the child collection of user accounts.
		/// </summary>
		public const string cBaseUserss = "BaseUserss";
		public global::PriteTra.Common.Collections.ChildList BaseUserss
		{
			// The ChildList is the Value held in the field, not the field object itself; the cast
			// throws if that Value is of another type.
			get { return (global::PriteTra.Common.Collections.ChildList)Fields[cBaseUserss].Value; }
		}
		public static readonly global::PriteTra.Expression.StepString sicBaseUserss = new global::PriteTra.Expression.StepString(cBaseUserss);
		#endregion

		#region Attributes the server uses (1)
		/// <summary>
		/// The name of the child collection of login names.
		/// </summary>
		public const string cLogins = "Logins";
		/// <summary>The person's login names (LOGIN).</summary>
		public global::PriteTra.Common.Collections.ChildList Logins
		{
			// As with BaseUserss, the collection is the field's Value.
			get { return (global::PriteTra.Common.Collections.ChildList)Fields[cLogins].Value; }
		}
		/// <summary>
		/// The step for expressions that go from a person to its logins.
		/// </summary>
		public static readonly global::PriteTra.Expression.StepString sicLogins = new global::PriteTra.Expression.StepString(cLogins);
		#endregion
	}
}
