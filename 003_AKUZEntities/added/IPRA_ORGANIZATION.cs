/*
 * Wraps the AKUZ.IPRA_ORGANIZATION entity: an ID field, a link to a DEPARTMENT and a second Guid
 * attribute, OrganizationID. Each property reads the inherited Fields collection by a name
 * constant. Instances come from GetInstance, which uses an Apartment when one is supplied and
 * BaseObject otherwise. KernelGetObject builds the concrete type for the base.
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
	public class IPRA_ORGANIZATION : AKUZDataObject
	{
		#region Attributes names
		public const string aIpraOrganizationID = "IpraOrganizationID";
		/// <summary>
		/// This is a link name, so the Department property reads and writes the slot's Value rather
		/// than returning a field object.
		/// </summary>
		public const string pDepartment = "Department";
		#endregion

		#region Object description
		public const string ObjectDescription = "Организация";
		public const string _Entity = "AKUZ.IPRA_ORGANIZATION";
		#endregion

		#region Constructors
		public IPRA_ORGANIZATION() : base(_Entity)
		{
		}

		protected IPRA_ORGANIZATION(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Reached through KernelGetObject; the base supplies the description, apartment and
		/// primary key.
		/// </summary>
		protected IPRA_ORGANIZATION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected IPRA_ORGANIZATION(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new IPRA_ORGANIZATION(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new IPRA_ORGANIZATION(DataName);
		}
		#endregion

		#region Fields
		public GuidField IpraOrganizationID
		{
			get { return (GuidField)Fields[aIpraOrganizationID]; }
		}

		/// <summary>
		/// The cast throws InvalidCastException if the slot holds another type. The setter stores
		/// whatever it is given.
		/// </summary>
		public DEPARTMENT Department
		{
			get { return (DEPARTMENT)Fields[pDepartment].Value; }
			set { Fields[pDepartment].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static IPRA_ORGANIZATION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (IPRA_ORGANIZATION)BaseObject.GetInstance(_Entity, isNew) : (IPRA_ORGANIZATION)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// A bool argument binds to the other overload, so a key must be passed as a non-bool
		/// value. The cast throws if the factory returns another type.
		/// </summary>
		public static IPRA_ORGANIZATION GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (IPRA_ORGANIZATION)BaseObject.GetInstance(_Entity, primaryKey) : (IPRA_ORGANIZATION)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaIpraOrganizationID = new StepString(aIpraOrganizationID);
		public static readonly StepString sipDepartment = new StepString(pDepartment);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// OrganizationID is a Guid attribute separate from IpraOrganizationID; nothing in this
		/// class ties the two values together.
		/// </summary>
		public const string aOrganizationID = "OrganizationID";
		/// <summary>
		/// The global:: prefix resolves the type from the root namespace, regardless of any member
		/// or type of the same name in scope.
		/// </summary>
		public global::PriteTra.Common.Fields.GuidField OrganizationID
		{
			get { return (global::PriteTra.Common.Fields.GuidField)Fields[aOrganizationID]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaOrganizationID = new global::PriteTra.Expression.StepString(aOrganizationID);
		#endregion
	}
}
