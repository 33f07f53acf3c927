/*
 * Typed wrapper over the entity "EHR.EHR_RUS_UUNFHRVBLK", with a Guid identifier and a string
 * name. The constructors hand the entity name or a description triple to EHRDataObject. The
 * KernelGetObject overrides produce new instances through those constructors. The static
 * GetInstance methods return cast instances from BaseObject or from a given Apartment.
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
	[Serializable]
	public class EHR_RUS_UUNFHRVBLK : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusUunfhrvblkID = "EhrRusUunfhrvblkID";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		/// <summary>
		/// Free-text Russian caption; unlike _Entity, it takes part in no lookup in this class.
		/// </summary>
		public const string ObjectDescription = "Идентификатор таблицы";
		public const string _Entity = "EHR.EHR_RUS_UUNFHRVBLK";
		#endregion

		#region Constructors
		public EHR_RUS_UUNFHRVBLK() : base(_Entity)
		{
		}

		protected EHR_RUS_UUNFHRVBLK(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Takes the description, apartment and primary key together; the first KernelGetObject
		/// override calls it with its own arguments.
		/// </summary>
		protected EHR_RUS_UUNFHRVBLK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_UUNFHRVBLK(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_UUNFHRVBLK(od, apartment, pkValue);
		}

		/// <summary>
		/// Overload without arguments: reuses the current DataName instead of the default entity
		/// name.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_UUNFHRVBLK(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusUunfhrvblkID
		{
			get { return (GuidField)Fields[aEhrRusUunfhrvblkID]; }
		}

		public StringField NameEHR
		{
			// Returns the field object, not the string, so callers reach the text through that
			// field.
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_UUNFHRVBLK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_UUNFHRVBLK)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_UUNFHRVBLK)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_UUNFHRVBLK GetInstance(object primaryKey, Apartment apartment = null)
		{
			// If the primary key names no stored object, the outcome depends on BaseObject or the
			// Apartment; this method only casts what they return.
			return apartment == null ? (EHR_RUS_UUNFHRVBLK)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_UUNFHRVBLK)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Same name strings as the attribute constants, wrapped as StepString values.
		/// </summary>
		public static readonly StepString siaEhrRusUunfhrvblkID = new StepString(aEhrRusUunfhrvblkID);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}
