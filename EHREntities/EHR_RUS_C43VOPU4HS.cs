/*
 * Typed wrapper over the EHR.EHR_RUS_C43VOPU4HS entity with a Guid attribute and an integer IdEHR.
 * Instances come from the static GetInstance overloads by entity name, and the KernelGetObject
 * overrides return fresh objects of this class. No state is held outside the inherited Fields
 * collection.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

namespace EHR.Entities
{
	/// <summary>
	/// The federal reference book EHR_RUS_C43VOPU4HS (an EHR reference book: key and IdEHR), as the CDA entities link it.
	/// </summary>
	[Serializable]
	public class EHR_RUS_C43VOPU4HS : EHRDataObject
	{
		#region Attributes names
		/// <summary>
		/// Fields lookups use this exact string, in mixed case, while _Entity keeps the class name
		/// in upper case.
		/// </summary>
		public const string aEhrRusC43vopu4hsID = "EhrRusC43vopu4hsID";
		public const string aIdEHR = "IdEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_C43VOPU4HS";
		public const string _Entity = "EHR.EHR_RUS_C43VOPU4HS";
		#endregion

		#region Constructors
		public EHR_RUS_C43VOPU4HS() : base(_Entity)
		{
		}

		protected EHR_RUS_C43VOPU4HS(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_C43VOPU4HS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Adds nothing to the base restore, since this class keeps no instance fields of its own.
		/// </summary>
		protected EHR_RUS_C43VOPU4HS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_C43VOPU4HS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_C43VOPU4HS(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusC43vopu4hsID
		{
			get { return (GuidField)Fields[aEhrRusC43vopu4hsID]; }
		}

		/// <summary>
		/// Returns the IntField object, not its int value.
		/// </summary>
		public IntField IdEHR
		{
			get { return (IntField)Fields[aIdEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_C43VOPU4HS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_C43VOPU4HS)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_C43VOPU4HS)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_C43VOPU4HS GetInstance(object primaryKey, Apartment apartment = null)
		{
			// The key is passed on unchanged and unchecked. A null apartment sends the lookup to
			// BaseObject.GetInstance instead of an Apartment.
			return apartment == null ? (EHR_RUS_C43VOPU4HS)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_C43VOPU4HS)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusC43vopu4hsID = new StepString(aEhrRusC43vopu4hsID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		#endregion
	}
}
