/*
 * Represents the entity named by _Entity as an EHRDataObject with three values kept in the
 * inherited Fields collection: a Guid key, an int and a string, each exposed as its typed field
 * object. The static GetInstance overloads obtain a new or keyed instance from an Apartment when
 * one is passed and from BaseObject when it is null, then cast it to this class. The
 * KernelGetObject overrides return new instances of this type.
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
	public class EHR_RUS_K8C2INK2EN : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusK8c2ink2enID = "EhrRusK8c2ink2enID";
		public const string aIdEHR = "IdEHR";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_K8C2INK2EN";
		public const string _Entity = "EHR.EHR_RUS_K8C2INK2EN";
		#endregion

		#region Constructors
		public EHR_RUS_K8C2INK2EN() : base(_Entity)
		{
		}

		protected EHR_RUS_K8C2INK2EN(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_K8C2INK2EN(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// The class declares no instance fields, so nothing beyond the base needs restoring from
		/// the serialization data.
		/// </summary>
		protected EHR_RUS_K8C2INK2EN(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_K8C2INK2EN(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_K8C2INK2EN(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusK8c2ink2enID
		{
			get { return (GuidField)Fields[aEhrRusK8c2ink2enID]; }
		}

		/// <summary>
		/// Returns the field object itself, so callers read or change its value through that
		/// object; there is no setter here.
		/// </summary>
		public IntField IdEHR
		{
			get { return (IntField)Fields[aIdEHR]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_K8C2INK2EN GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_K8C2INK2EN)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_K8C2INK2EN)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// The key is passed on unchanged with _Entity; a bool argument never lands here, because
		/// the isNew overload matches it exactly.
		/// </summary>
		public static EHR_RUS_K8C2INK2EN GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_K8C2INK2EN)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_K8C2INK2EN)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// The three StepStrings mirror the three attribute constants one to one.
		/// </summary>
		public static readonly StepString siaEhrRusK8c2ink2enID = new StepString(aEhrRusK8c2ink2enID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}
