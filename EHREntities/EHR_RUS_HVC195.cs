/*
 * Wraps one entity type as an EHRDataObject subclass whose only typed member is a Guid identifier
 * field from the inherited Fields collection. The static GetInstance overloads create a new object
 * or load one by key, through an Apartment when given, else through BaseObject, and cast the
 * result to this class.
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
	public class EHR_RUS_HVC195 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusHvc195ID = "EhrRusHvc195ID";
		#endregion

		#region Object description
		/// <summary>
		/// A Russian label kept as plain text; the class itself never reads it.
		/// </summary>
		public const string ObjectDescription = "Контакт по туберкулезу";
		public const string _Entity = "EHR.EHR_RUS_HVC195";
		#endregion

		#region Constructors
		public EHR_RUS_HVC195() : base(_Entity)
		{
		}

		protected EHR_RUS_HVC195(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_HVC195(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Passes serialization data straight through; there is no extra state in this class to
		/// restore.
		/// </summary>
		protected EHR_RUS_HVC195(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_HVC195(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Uses the inherited DataName so the fresh object keeps this instance's data name.
			return new EHR_RUS_HVC195(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusHvc195ID
		{
			// The cast throws InvalidCastException if the field stored under this name is not a
			// GuidField.
			get { return (GuidField)Fields[aEhrRusHvc195ID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_HVC195 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_HVC195)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_HVC195)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_HVC195 GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Both branches depend on _Entity being registered as this class, or the cast fails.
			return apartment == null ? (EHR_RUS_HVC195)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_HVC195)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusHvc195ID = new StepString(aEhrRusHvc195ID);
		#endregion
	}
}
