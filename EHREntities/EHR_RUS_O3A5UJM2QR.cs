/*
 * Typed wrapper for the entity EHR.EHR_RUS_O3A5UJM2QR, exposing only its GUID key from the
 * inherited Fields collection. The static GetInstance factories supply instances. They ask the
 * given Apartment, or BaseObject when it is null, and cast the result to this class.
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
	public class EHR_RUS_O3A5UJM2QR : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusO3a5ujm2qrID = "EhrRusO3a5ujm2qrID";
		#endregion

		#region Object description
		/// <summary>
		/// Descriptive text; the constructors and the factories do not use it and pass _Entity
		/// instead.
		/// </summary>
		public const string ObjectDescription = "Причины смерти";
		public const string _Entity = "EHR.EHR_RUS_O3A5UJM2QR";
		#endregion

		#region Constructors
		public EHR_RUS_O3A5UJM2QR() : base(_Entity)
		{
		}

		protected EHR_RUS_O3A5UJM2QR(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_O3A5UJM2QR(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Forwards serialized state straight to the base; this class adds no instance fields, so
		/// there is nothing else to restore.
		/// </summary>
		protected EHR_RUS_O3A5UJM2QR(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Builds this concrete class from a description, an Apartment and a key, forwarding
			// them unchanged to the protected constructor.
			return new EHR_RUS_O3A5UJM2QR(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_O3A5UJM2QR(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusO3a5ujm2qrID
		{
			get { return (GuidField)Fields[aEhrRusO3a5ujm2qrID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_O3A5UJM2QR GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_O3A5UJM2QR)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_O3A5UJM2QR)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_O3A5UJM2QR GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_O3A5UJM2QR)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_O3A5UJM2QR)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusO3a5ujm2qrID = new StepString(aEhrRusO3a5ujm2qrID);
		#endregion
	}
}
