/*
 * Typed wrapper for the entity EHR.EHR_RUS_R588D50545, which its description ties to a registry
 * given by an OID; apart from static helpers it exposes only the Guid key. Objects come from
 * GetInstance, new or loaded by key, and the KernelGetObject overrides let the base class produce
 * them as this type.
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
	public class EHR_RUS_R588D50545 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusR588d50545ID = "EhrRusR588d50545ID";
		#endregion

		#region Object description
		/// <summary>
		/// Only descriptive text; no member of this class parses the OID inside it.
		/// </summary>
		public const string ObjectDescription = "1.2.643.100.4.13.2.1 Реестр образовательных организаций (Версии 2)";
		public const string _Entity = "EHR.EHR_RUS_R588D50545";
		#endregion

		#region Constructors
		public EHR_RUS_R588D50545() : base(_Entity)
		{
		}

		/// <summary>
		/// Binds the same class shape to an entity name other than _Entity; KernelGetObject()
		/// passes DataName here, so an instance made from another keeps that name.
		/// </summary>
		protected EHR_RUS_R588D50545(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_R588D50545(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_R588D50545(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_R588D50545(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_R588D50545(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusR588d50545ID
		{
			// Read-only: the field object is returned, and its value is changed through it, not
			// through a setter here.
			get { return (GuidField)Fields[aEhrRusR588d50545ID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_R588D50545 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_R588D50545)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_R588D50545)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads by key: a null apartment uses the BaseObject lookup, otherwise the given
		/// apartment's; the result is cast to this type.
		/// </summary>
		public static EHR_RUS_R588D50545 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_R588D50545)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_R588D50545)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Same text as aEhrRusR588d50545ID, so renaming the attribute means changing only that
		/// constant.
		/// </summary>
		public static readonly StepString siaEhrRusR588d50545ID = new StepString(aEhrRusR588d50545ID);
		#endregion
	}
}
