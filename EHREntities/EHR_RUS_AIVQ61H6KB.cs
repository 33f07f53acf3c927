/*
 * Wraps a framework data object that carries a single GUID attribute. The public constructor and
 * both GetInstance overloads pass the _Entity key. GetInstance goes to the given Apartment or,
 * when none is given, to BaseObject, and casts the result back to this class. The KernelGetObject
 * overrides are how the base creates new instances, and they return this exact type, which keeps
 * that cast valid.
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
	public class EHR_RUS_AIVQ61H6KB : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusAivq61h6kbID = "EhrRusAivq61h6kbID";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_AIVQ61H6KB";
		public const string _Entity = "EHR.EHR_RUS_AIVQ61H6KB";
		#endregion

		#region Constructors
		public EHR_RUS_AIVQ61H6KB() : base(_Entity)
		{
		}

		protected EHR_RUS_AIVQ61H6KB(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_AIVQ61H6KB(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_AIVQ61H6KB(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_AIVQ61H6KB(od, apartment, pkValue);
		}

		/// <summary>
		/// Reuses the current object's DataName rather than _Entity, so an instance built under
		/// another name yields new ones under that same name.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_AIVQ61H6KB(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusAivq61h6kbID
		{
			// The cast throws InvalidCastException if the field stored under this name is not a
			// GuidField.
			get { return (GuidField)Fields[aEhrRusAivq61h6kbID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_AIVQ61H6KB GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_AIVQ61H6KB)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_AIVQ61H6KB)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_AIVQ61H6KB GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_AIVQ61H6KB)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_AIVQ61H6KB)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusAivq61h6kbID = new StepString(aEhrRusAivq61h6kbID);
		#endregion
	}
}
