/*
 * Maps the entity EHR.EHR_RUS_R5BNFBVEJD, described as a type of scale or questionnaire, to a
 * class whose only attribute is its Guid key. GetInstance creates or loads objects either globally
 * or in a given apartment, and the KernelGetObject overrides let the base class build them as this
 * exact type, which the casts in GetInstance need.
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
	public class EHR_RUS_R5BNFBVEJD : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusR5bnfbvejdID = "EhrRusR5bnfbvejdID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Тип шкалы или опросника";
		public const string _Entity = "EHR.EHR_RUS_R5BNFBVEJD";
		#endregion

		#region Constructors
		/// <summary>
		/// Public parameterless form binds the object to the _Entity name; the protected forms
		/// below take another name, a full description, or serialized state.
		/// </summary>
		public EHR_RUS_R5BNFBVEJD() : base(_Entity)
		{
		}

		protected EHR_RUS_R5BNFBVEJD(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_R5BNFBVEJD(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization entry point for this Serializable class; all state is restored by the
		/// base constructor.
		/// </summary>
		protected EHR_RUS_R5BNFBVEJD(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_R5BNFBVEJD(od, apartment, pkValue);
		}

		/// <summary>
		/// Keeps the current DataName instead of _Entity, so an object bound to another name is
		/// rebuilt under that name.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_R5BNFBVEJD(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusR5bnfbvejdID
		{
			// Cast from the generic Fields entry, so the stored field must be a GuidField.
			get { return (GuidField)Fields[aEhrRusR5bnfbvejdID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// isNew defaults to true; pass false to ask for an existing object instead of a new one.
		/// The apartment, when given, replaces the static BaseObject lookup.
		/// </summary>
		public static EHR_RUS_R5BNFBVEJD GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_R5BNFBVEJD)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_R5BNFBVEJD)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_R5BNFBVEJD GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_R5BNFBVEJD)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_R5BNFBVEJD)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Carries the key attribute name as a StepString for code that names attributes that way.
		/// </summary>
		public static readonly StepString siaEhrRusR5bnfbvejdID = new StepString(aEhrRusR5bnfbvejdID);
		#endregion
	}
}
