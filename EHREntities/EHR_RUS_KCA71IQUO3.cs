/*
 * Provides an EHRDataObject wrapper for the entity named by _Entity, exposing a single Guid key
 * field stored in the inherited Fields collection. Objects are obtained through the static
 * GetInstance overloads, which delegate to the given Apartment or, failing one, to BaseObject and
 * then cast, or through the KernelGetObject overrides, which construct new instances of this
 * class.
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
	public class EHR_RUS_KCA71IQUO3 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusKca71iquo3ID = "EhrRusKca71iquo3ID";
		#endregion

		#region Object description
		/// <summary>
		/// Only _Entity is passed to the base constructor and to the GetInstance calls; this text
		/// is a descriptive label.
		/// </summary>
		public const string ObjectDescription = "Property-выход для VIMIS_CONSULTATION_PROTOCOL_CUSTOM на объект EHR_RUS_KCA71IQUO3 (атрибут CDA_DOCUMENT)";
		public const string _Entity = "EHR.EHR_RUS_KCA71IQUO3";
		#endregion

		#region Constructors
		public EHR_RUS_KCA71IQUO3() : base(_Entity)
		{
		}

		protected EHR_RUS_KCA71IQUO3(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_KCA71IQUO3(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_KCA71IQUO3(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Forwards the description, Apartment and key to the protected constructor, which passes
		/// them straight to the base.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_KCA71IQUO3(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_KCA71IQUO3(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusKca71iquo3ID
		{
			// Re-reads and casts the Fields entry on every access; an entry of another type throws
			// InvalidCastException.
			get { return (GuidField)Fields[aEhrRusKca71iquo3ID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_KCA71IQUO3 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_KCA71IQUO3)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_KCA71IQUO3)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// The key goes on unchanged with _Entity, and the returned object is cast to this class.
		/// </summary>
		public static EHR_RUS_KCA71IQUO3 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_KCA71IQUO3)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_KCA71IQUO3)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusKca71iquo3ID = new StepString(aEhrRusKca71iquo3ID);
		#endregion
	}
}
