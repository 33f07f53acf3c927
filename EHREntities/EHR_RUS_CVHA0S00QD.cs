/*
 * Declares a persisted entity type, keyed by _Entity, with one GUID identifier attribute in the
 * inherited Fields collection. The two static GetInstance overloads pick the shared BaseObject
 * store or a supplied Apartment and cast the object they return. The base class constructs
 * instances of this concrete type through the KernelGetObject overrides.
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
	public class EHR_RUS_CVHA0S00QD : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusCvha0s00qdID = "EhrRusCvha0s00qdID";
		#endregion

		#region Object description
		/// <summary>
		/// Label equal to the class name. It is not a lookup key; _Entity adds the "EHR." prefix.
		/// </summary>
		public const string ObjectDescription = "EHR_RUS_CVHA0S00QD";
		public const string _Entity = "EHR.EHR_RUS_CVHA0S00QD";
		#endregion

		#region Constructors
		public EHR_RUS_CVHA0S00QD() : base(_Entity)
		{
		}

		protected EHR_RUS_CVHA0S00QD(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_CVHA0S00QD(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Passes info and context straight to the base. This class adds no state of its own to
		/// restore.
		/// </summary>
		protected EHR_RUS_CVHA0S00QD(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_CVHA0S00QD(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_CVHA0S00QD(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusCvha0s00qdID
		{
			get { return (GuidField)Fields[aEhrRusCvha0s00qdID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_CVHA0S00QD GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_CVHA0S00QD)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_CVHA0S00QD)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_CVHA0S00QD GetInstance(object primaryKey, Apartment apartment = null)
		{
			// The primary key is handed on untouched. A null apartment selects the shared store,
			// and the cast throws if the stored object is of another type.
			return apartment == null ? (EHR_RUS_CVHA0S00QD)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_CVHA0S00QD)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusCvha0s00qdID = new StepString(aEhrRusCvha0s00qdID);
		#endregion
	}
}
