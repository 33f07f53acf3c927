/*
 * Represents a pharmacy user: a USERS subtype that adds a reference to a PHARMACY and uses the
 * same factory and GetInstance pattern as the other entities. On initialization it takes its
 * branch from the local configuration.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class PHARM_USERS : USERS
	{
		public const string pPharmacy = "Pharmacy";
		public const string ObjectDescription = "Пользователь аптеки";
		public const string _Entity = "AKUZ.PHARM_USERS";

		public PHARM_USERS() : base(_Entity) { }
		protected PHARM_USERS(string DataName) : base(DataName) { }
		protected PHARM_USERS(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		protected PHARM_USERS(SerializationInfo info, StreamingContext context) : base(info, context) { }

		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue) { return new PHARM_USERS(od, apartment, pkValue); }
		protected override BaseObject KernelGetObject() { return new PHARM_USERS(DataName); }

		#region Fields

		/// <summary>
		/// Reads and writes the referenced pharmacy through the field's Value, keyed by pPharmacy.
		/// </summary>
		public PHARMACY Pharmacy { get { return (PHARMACY)Fields[pPharmacy].Value; } set { Fields[pPharmacy].Value = value; } }
		#endregion

		/// <summary>
		/// Creates or looks up the object through the given apartment, or through the static
		/// BaseObject factory when none is given.
		/// </summary>
		public new static PHARM_USERS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null) return (PHARM_USERS)BaseObject.GetInstance(_Entity, isNew);
			else return (PHARM_USERS)apartment.GetInstance(_Entity, isNew); 
		}
		public new static PHARM_USERS GetInstance(Object primaryKey, Apartment apartment = null)
		{
			if (apartment == null) return (PHARM_USERS)BaseObject.GetInstance(_Entity, primaryKey);
			else return (PHARM_USERS)apartment.GetInstance(_Entity, primaryKey);  
		}

		#region Attributes

		public static readonly StepString sipPharmacy = new StepString(pPharmacy);
		#endregion

		#region methods

		protected override void Initialize()
		{
			base.Initialize();
			// Runs after base initialization, so any Branch value set by the base class is
			// replaced by LocalConfiguration.Branch.
			Branch = LocalConfiguration.Branch;
		}

		#endregion methods
	}
}
