/*
 * Models the EHR.EHR_RUS_BFN9QUHPDG entity as an EHRDataObject exposing only its Guid key. The key
 * is reachable as a typed GuidField and as a StepString for expressions. Instances come from the
 * public constructor, from GetInstance, or from the base class through the KernelGetObject
 * overrides.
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
	public class EHR_RUS_BFN9QUHPDG : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusBfn9quhpdgID = "EhrRusBfn9quhpdgID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Привязка по ключу объекта . Тип изменения состояния ПАЦИЕНТА";
		public const string _Entity = "EHR.EHR_RUS_BFN9QUHPDG";
		#endregion

		#region Constructors
		public EHR_RUS_BFN9QUHPDG() : base(_Entity)
		{
		}

		protected EHR_RUS_BFN9QUHPDG(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_BFN9QUHPDG(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_BFN9QUHPDG(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_BFN9QUHPDG(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_BFN9QUHPDG(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// Reads the key attribute by name from Fields and casts it; if a field of another type
		/// sits under that name, the getter throws InvalidCastException.
		/// </summary>
		public GuidField EhrRusBfn9quhpdgID
		{
			get { return (GuidField)Fields[aEhrRusBfn9quhpdgID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_BFN9QUHPDG GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_BFN9QUHPDG)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_BFN9QUHPDG)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads by primary key, which is typed object. A bool argument therefore selects the other
		/// overload, while a Guid or any other value lands here. As in that overload, a supplied
		/// apartment takes precedence over BaseObject.
		/// </summary>
		public static EHR_RUS_BFN9QUHPDG GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_BFN9QUHPDG)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_BFN9QUHPDG)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Built from the same name constant as the getter, so expressions and field access stay in
		/// step if the constant is renamed.
		/// </summary>
		public static readonly StepString siaEhrRusBfn9quhpdgID = new StepString(aEhrRusBfn9quhpdgID);
		#endregion
	}
}
