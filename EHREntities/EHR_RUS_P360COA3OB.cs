/*
 * Typed view of one entity over the base data object. Its values sit in the inherited Fields
 * collection and are reached through a Guid key, an integer IdEHR and a string NameEHR. The two
 * static GetInstance overloads route creation or lookup by primary key to the base class, or to a
 * given Apartment when one is passed.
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
	/// The class declares no instance fields of its own, so every value it exposes lives in the
	/// base's Fields collection.
	/// </summary>
	[Serializable]
	public class EHR_RUS_P360COA3OB : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusP360coa3obID = "EhrRusP360coa3obID";
		public const string aIdEHR = "IdEHR";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		/// <summary>
		/// Only a descriptive label: no member of the class reads it, and lookups go by _Entity.
		/// </summary>
		public const string ObjectDescription = "Группа инвалидности. (Имя свойства: Группа инвалидности (федер.))";
		public const string _Entity = "EHR.EHR_RUS_P360COA3OB";
		#endregion

		#region Constructors
		public EHR_RUS_P360COA3OB() : base(_Entity)
		{
		}

		protected EHR_RUS_P360COA3OB(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_P360COA3OB(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Used by the runtime serializer because the type is marked Serializable; it passes
		/// everything to the base, since the class adds no state beyond the base.
		/// </summary>
		protected EHR_RUS_P360COA3OB(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_P360COA3OB(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_P360COA3OB(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusP360coa3obID
		{
			get { return (GuidField)Fields[aEhrRusP360coa3obID]; }
		}

		public IntField IdEHR
		{
			// Each call looks the field up again by name, so it always reflects the current field
			// object in the collection.
			get { return (IntField)Fields[aIdEHR]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_P360COA3OB GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_P360COA3OB)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_P360COA3OB)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_P360COA3OB GetInstance(object primaryKey, Apartment apartment = null)
		{
			// GetInstance(null) binds here, because bool cannot take null. A bool argument goes to
			// the other overload instead of being treated as a key.
			return apartment == null ? (EHR_RUS_P360COA3OB)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_P360COA3OB)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusP360coa3obID = new StepString(aEhrRusP360coa3obID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}
