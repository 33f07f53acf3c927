/*
 * Typed wrapper over the entity "EHR.EHR_RUS_VAERKAOH7M", with a Guid identifier and a string
 * name. The constructors and KernelGetObject overrides create instances of this class around
 * either the entity name or a supplied description. The static GetInstance methods fetch or create
 * instances through BaseObject or an Apartment and cast them to this class.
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
	public class EHR_RUS_VAERKAOH7M : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusVaerkaoh7mID = "EhrRusVaerkaoh7mID";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		/// <summary>
		/// Caption text for the entity; nothing in this class passes it to a constructor or
		/// factory.
		/// </summary>
		public const string ObjectDescription = "EhrRusVaerkaoh7m - Связь - EHR_RUS_VAERKAOH7M (Много к одному)";
		public const string _Entity = "EHR.EHR_RUS_VAERKAOH7M";
		#endregion

		#region Constructors
		public EHR_RUS_VAERKAOH7M() : base(_Entity)
		{
		}

		/// <summary>
		/// Protected constructor used by the parameterless KernelGetObject to keep the current
		/// DataName.
		/// </summary>
		protected EHR_RUS_VAERKAOH7M(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_VAERKAOH7M(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_VAERKAOH7M(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Overrides the base hook so the created object has this concrete type.
			return new EHR_RUS_VAERKAOH7M(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_VAERKAOH7M(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusVaerkaoh7mID
		{
			get { return (GuidField)Fields[aEhrRusVaerkaoh7mID]; }
		}

		public StringField NameEHR
		{
			// Cast to StringField; a field of another type under this name throws
			// InvalidCastException.
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_VAERKAOH7M GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_VAERKAOH7M)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_VAERKAOH7M)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_VAERKAOH7M GetInstance(object primaryKey, Apartment apartment = null)
		{
			// The cast to this class fails with InvalidCastException if the factory returns an
			// object of a different entity type.
			return apartment == null ? (EHR_RUS_VAERKAOH7M)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_VAERKAOH7M)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusVaerkaoh7mID = new StepString(aEhrRusVaerkaoh7mID);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}
