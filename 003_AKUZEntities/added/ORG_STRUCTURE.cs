/*
 * Maps the entity "AKUZ.ORG_STRUCTURE" onto an AKUZDataObject with a single field, its Guid key
 * OrgStructureID. It follows the same pattern as ONK_TREATMENT_CASE: a name constant, a cast
 * property, factory overrides, GetInstance and a StepString.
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
	public class ORG_STRUCTURE : AKUZDataObject
	{
		#region Attributes names
		public const string aOrgStructureID = "OrgStructureID";
		#endregion

		#region Object description
		public const string ObjectDescription = "ORG_STRUCTURE";
		public const string _Entity = "AKUZ.ORG_STRUCTURE";
		#endregion

		#region Constructors
		/// <summary>
		/// The public constructor fixes the entity name. The protected constructors serve the
		/// KernelGetObject overrides and deserialization.
		/// </summary>
		public ORG_STRUCTURE() : base(_Entity)
		{
		}

		protected ORG_STRUCTURE(string DataName) : base(DataName)
		{
		}

		protected ORG_STRUCTURE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected ORG_STRUCTURE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Each override makes a new object of this exact type, so the casts in GetInstance see an
		/// ORG_STRUCTURE.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new ORG_STRUCTURE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new ORG_STRUCTURE(DataName);
		}
		#endregion

		#region Fields
		public GuidField OrgStructureID
		{
			get { return (GuidField)Fields[aOrgStructureID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// Uses the apartment's factory when one is given, else BaseObject's. Because isNew
		/// defaults to true, GetInstance() asks for a new object.
		/// </summary>
		public static ORG_STRUCTURE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (ORG_STRUCTURE)BaseObject.GetInstance(_Entity, isNew) : (ORG_STRUCTURE)apartment.GetInstance(_Entity, isNew);
		}

		public static ORG_STRUCTURE GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (ORG_STRUCTURE)BaseObject.GetInstance(_Entity, primaryKey) : (ORG_STRUCTURE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// The step for building a Path to the key in criteria.
		/// </summary>
		public static readonly StepString siaOrgStructureID = new StepString(aOrgStructureID);
		#endregion
	}
}
