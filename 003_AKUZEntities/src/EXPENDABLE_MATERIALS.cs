/*
 * Defines a record with a Guid identity and a single lookup to a DESTINATION object, and nothing
 * else of its own. Values live in the inherited Fields collection under the string constants; the
 * Destination property reads and writes the referenced object, GetInstance creates or loads
 * records through the platform or an Apartment, and the KernelGetObject overrides give the base
 * class instances of this type.
 */
namespace AKUZ.Entities
{
	using System;
	using System.Data.Common;
	using System.Runtime.Serialization;
	using System.Security.Permissions;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;
	using PriteTra.Expression;
	
	/// <summary>
	/// Class EXPENDABLE_MATERIALS.
	/// </summary>
	[Serializable]
	public class EXPENDABLE_MATERIALS: AKUZDataObject
	{
		#region Public constants

		/// <summary>
		/// Keys the properties below pass to the Fields indexer.
		/// </summary>
		public const string aExpendableMaterialsID = "ExpendableMaterialsID", //IdentityColumn
			pDestination = "Destination"; //Lookup
		#region Entities

		public const string ObjectDescription = "Расходные материалы";
		public const string _Entity = "AKUZ.EXPENDABLE_MATERIALS";

		#endregion

		#endregion

		#region Static readonly

		/// <summary>
		/// StepString forms of the same two names, for code that works with attribute paths.
		/// </summary>
		public static readonly StepString siaExpendableMaterialsID = new StepString(aExpendableMaterialsID),
			sipDestination = new StepString(pDestination);

		#endregion

		public EXPENDABLE_MATERIALS(): base("AKUZ.EXPENDABLE_MATERIALS")
		{
		}

		protected EXPENDABLE_MATERIALS(string DataName): base(DataName)
		{
		}
 
		protected EXPENDABLE_MATERIALS(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EXPENDABLE_MATERIALS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Factories the base class calls; the parameterless one keeps this object's DataName.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new EXPENDABLE_MATERIALS(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new EXPENDABLE_MATERIALS(DataName);
		}

		#region public properties

		/// <summary>
		/// The identity is returned as a GuidField; callers read its Value for the key.
		/// </summary>
		public GuidField ExpendableMaterialsID
		{
			get => (GuidField) this.Fields[aExpendableMaterialsID];
		}

		/// <summary>
		/// Returns the referenced destination from the field's Value, or null when none is set;
		/// assigning stores the object there.
		/// </summary>
		public DESTINATION Destination
		{
			get => (DESTINATION) this.Fields[pDestination].Value;
			set => this.Fields[pDestination].Value = value;
		}


		#endregion

		#region Static methods

		/// <summary>
		/// Without an Apartment the static BaseObject.GetInstance is used, otherwise the
		/// Apartment's; a bool argument binds here and anything else binds to the primary-key
		/// overload below.
		/// </summary>
		public static EXPENDABLE_MATERIALS GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (EXPENDABLE_MATERIALS) PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			return (EXPENDABLE_MATERIALS) apartment.GetInstance(_Entity, isNew);
		}
  
		public static EXPENDABLE_MATERIALS GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (EXPENDABLE_MATERIALS) PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			return (EXPENDABLE_MATERIALS) apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion
	}
}
