/*
 * Wraps one stored record with only a Guid identity as a typed field over the base Fields
 * collection. Creation runs either through the base, which calls the KernelGetObject overrides to
 * get this exact type, or through the static GetInstance methods, which go to the shared store or
 * to a given Apartment and cast the result.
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
	/// <summary>
	/// Serializable with a protected deserialization constructor that defers to the base.
	/// </summary>
	[Serializable]
	public class EHR_RUS_SSEH4AJHJN : EHRDataObject
	{
		#region Attributes names
		/// <summary>
		/// Single key, read by both the property and its StepString.
		/// </summary>
		public const string aEhrRusSseh4ajhjnID = "EhrRusSseh4ajhjnID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Уточнение статуса объявленного психического расстройства";
		/// <summary>
		/// Passed to the base by the public constructor and used by both GetInstance methods.
		/// </summary>
		public const string _Entity = "EHR.EHR_RUS_SSEH4AJHJN";
		#endregion

		#region Constructors
		public EHR_RUS_SSEH4AJHJN() : base(_Entity)
		{
		}

		/// <summary>
		/// Receives the name that the parameterless factory hook passes on.
		/// </summary>
		protected EHR_RUS_SSEH4AJHJN(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_SSEH4AJHJN(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_SSEH4AJHJN(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Forwards description, apartment and key so the base gets this subclass back.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_SSEH4AJHJN(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_SSEH4AJHJN(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// The cast throws InvalidCastException if the stored field has another type.
		/// </summary>
		public GuidField EhrRusSseh4ajhjnID
		{
			get { return (GuidField)Fields[aEhrRusSseh4ajhjnID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// A null apartment goes to the shared store; isNew defaults to true, so no arguments means
		/// a new object.
		/// </summary>
		public static EHR_RUS_SSEH4AJHJN GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_SSEH4AJHJN)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_SSEH4AJHJN)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads by key; a bool binds to the overload above.
		/// </summary>
		public static EHR_RUS_SSEH4AJHJN GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_SSEH4AJHJN)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_SSEH4AJHJN)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Static handle built from the same key as the property.
		/// </summary>
		public static readonly StepString siaEhrRusSseh4ajhjnID = new StepString(aEhrRusSseh4ajhjnID);
		#endregion
	}
}
