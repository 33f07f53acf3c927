/*
 * Exposes the data object stored as EHR.EHR_RUS_PV55HTPQOJ, whose only attribute is its Guid key.
 * The protected constructors and the KernelGetObject overrides let the base class and
 * deserialisation produce this concrete type. Both GetInstance overloads send creation or key
 * lookup to a supplied Apartment, or to BaseObject when none is given.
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
	public class EHR_RUS_PV55HTPQOJ : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusPv55htpqojID = "EhrRusPv55htpqojID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Property-выход для VIMIS_CONSULTATION_PROTOCOL_CUSTOM на объект EHR_RUS_PV55HTPQOJ (атрибут CDA_DOCUMENT)";
		public const string _Entity = "EHR.EHR_RUS_PV55HTPQOJ";
		#endregion

		#region Constructors
		public EHR_RUS_PV55HTPQOJ() : base(_Entity)
		{
		}

		protected EHR_RUS_PV55HTPQOJ(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_PV55HTPQOJ(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_PV55HTPQOJ(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_PV55HTPQOJ(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_PV55HTPQOJ(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusPv55htpqojID
		{
			// The cast expects the field stored under this name to be a GuidField; a field of any
			// other type there throws InvalidCastException on access.
			get { return (GuidField)Fields[aEhrRusPv55htpqojID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_PV55HTPQOJ GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_PV55HTPQOJ)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_PV55HTPQOJ)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// A literal true or false passed as the first argument binds to the bool overload above,
		/// because bool is a better match than object. Only a key typed as object, or a non-bool
		/// value, reaches this overload.
		/// </summary>
		public static EHR_RUS_PV55HTPQOJ GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_PV55HTPQOJ)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_PV55HTPQOJ)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusPv55htpqojID = new StepString(aEhrRusPv55htpqojID);
		#endregion
	}
}
