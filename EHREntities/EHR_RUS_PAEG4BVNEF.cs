/*
 * Entity over the base data object with a Guid key and a string NameEHR, both held in the
 * inherited Fields collection. Static GetInstance methods fetch or create instances of _Entity,
 * either from the base class or from a supplied Apartment.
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
	public class EHR_RUS_PAEG4BVNEF : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusPaeg4bvnefID = "EhrRusPaeg4bvnefID";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		/// <summary>
		/// Descriptive label only; creation and lookup go by _Entity, and nothing here reads this
		/// text.
		/// </summary>
		public const string ObjectDescription = "НСИ";
		public const string _Entity = "EHR.EHR_RUS_PAEG4BVNEF";
		#endregion

		#region Constructors
		public EHR_RUS_PAEG4BVNEF() : base(_Entity)
		{
		}

		protected EHR_RUS_PAEG4BVNEF(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Backs the three-argument KernelGetObject override, which passes description, apartment
		/// and key straight through.
		/// </summary>
		protected EHR_RUS_PAEG4BVNEF(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_PAEG4BVNEF(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_PAEG4BVNEF(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Keeps the caller's DataName, so the blank copy belongs to the same named data as
			// this object.
			return new EHR_RUS_PAEG4BVNEF(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusPaeg4bvnefID
		{
			get { return (GuidField)Fields[aEhrRusPaeg4bvnefID]; }
		}

		public StringField NameEHR
		{
			// Looks up aNameEHR on each call and casts the field to StringField.
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_PAEG4BVNEF GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With apartment null the base class serves the request; otherwise the given apartment
			// does. Either result is cast to this class.
			return apartment == null ? (EHR_RUS_PAEG4BVNEF)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_PAEG4BVNEF)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_PAEG4BVNEF GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_PAEG4BVNEF)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_PAEG4BVNEF)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusPaeg4bvnefID = new StepString(aEhrRusPaeg4bvnefID);
		/// <summary>
		/// One StepString per attribute, created once when the type is first used.
		/// </summary>
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}
