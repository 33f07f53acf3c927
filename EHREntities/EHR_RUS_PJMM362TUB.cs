/*
 * Entity over the base data object with a Guid key, an integer IdEHR and a string NameEHR, all
 * read from the inherited Fields collection by name. Static GetInstance methods return new or
 * stored instances of _Entity, through the base class or a given Apartment.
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
	public class EHR_RUS_PJMM362TUB : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusPjmm362tubID = "EhrRusPjmm362tubID";
		public const string aIdEHR = "IdEHR";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		/// <summary>
		/// A descriptive label not read by any member here; _Entity is the lookup name.
		/// </summary>
		public const string ObjectDescription = "Ссылка на объект Место смерти";
		public const string _Entity = "EHR.EHR_RUS_PJMM362TUB";
		#endregion

		#region Constructors
		/// <summary>
		/// Registers the instance under _Entity, matching the name GetInstance uses.
		/// </summary>
		public EHR_RUS_PJMM362TUB() : base(_Entity)
		{
		}

		protected EHR_RUS_PJMM362TUB(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_PJMM362TUB(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_PJMM362TUB(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returns this concrete class, which the casts in GetInstance rely on for objects
			// built this way.
			return new EHR_RUS_PJMM362TUB(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_PJMM362TUB(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusPjmm362tubID
		{
			get { return (GuidField)Fields[aEhrRusPjmm362tubID]; }
		}

		public IntField IdEHR
		{
			// Throws InvalidCastException if the field under IdEHR is not an IntField.
			get { return (IntField)Fields[aIdEHR]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_PJMM362TUB GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A call with no arguments resolves here with isNew true, since the key overload has
			// no default for primaryKey.
			return apartment == null ? (EHR_RUS_PJMM362TUB)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_PJMM362TUB)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_PJMM362TUB GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_PJMM362TUB)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_PJMM362TUB)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusPjmm362tubID = new StepString(aEhrRusPjmm362tubID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		/// <summary>
		/// Created once per type from aNameEHR, so it always matches the NameEHR accessor.
		/// </summary>
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}
