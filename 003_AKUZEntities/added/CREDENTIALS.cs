/*
 * Declares the entity "AKUZ.CREDENTIALS", whose only typed member is the Guid identifier
 * CredentialsID. It follows the same pattern as the other entities: constructors, KernelGetObject
 * factories, static GetInstance lookups and a StepString for its attribute name.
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
	public class CREDENTIALS : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// The key of the identifier slot in Fields, shared by CredentialsID and siaCredentialsID.
		/// </summary>
		public const string aCredentialsID = "CredentialsID";
		#endregion

		#region Object description
		public const string ObjectDescription = "CREDENTIALS";
		public const string _Entity = "AKUZ.CREDENTIALS";
		#endregion

		#region Constructors
		public CREDENTIALS() : base(_Entity)
		{
		}

		protected CREDENTIALS(string DataName) : base(DataName)
		{
		}

		protected CREDENTIALS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CREDENTIALS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CREDENTIALS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Keeps the current DataName for the new object.
			return new CREDENTIALS(DataName);
		}
		#endregion

		#region Fields
		public GuidField CredentialsID
		{
			get { return (GuidField)Fields[aCredentialsID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// A call with no arguments makes a new object under _Entity, through the apartment when
		/// one is given.
		/// </summary>
		public static CREDENTIALS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CREDENTIALS)BaseObject.GetInstance(_Entity, isNew) : (CREDENTIALS)apartment.GetInstance(_Entity, isNew);
		}

		public static CREDENTIALS GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CREDENTIALS)BaseObject.GetInstance(_Entity, primaryKey) : (CREDENTIALS)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaCredentialsID = new StepString(aCredentialsID);
		#endregion
	}
}
