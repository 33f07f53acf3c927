/*
 * Registers a variant of the case entity under the name AKUZ.SCHET_SLUCH_90 without adding
 * attributes. It inherits every field property of SCHET_SLUCH and replaces only the entity name,
 * the description, the factory overrides and the GetInstance pair. Its constructors pass their own
 * _Entity to the base's DataName constructor.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class SCHET_SLUCH_90 : SCHET_SLUCH
	{
		#region Attributes names
		#endregion

		#region Object description
		public new const string ObjectDescription = "Сведения о случае оказания медицинской помощи";
		public new const string _Entity = "AKUZ.SCHET_SLUCH_90";
		#endregion

		#region Constructors
		public SCHET_SLUCH_90() : base(_Entity)
		{
		}

		protected SCHET_SLUCH_90(string DataName) : base(DataName)
		{
		}

		protected SCHET_SLUCH_90(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected SCHET_SLUCH_90(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new SCHET_SLUCH_90(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new SCHET_SLUCH_90(DataName);
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// Hides the base method rather than overriding it. Inside this class _Entity means the
		/// SCHET_SLUCH_90 constant, whereas calling SCHET_SLUCH.GetInstance asks for the base
		/// entity instead.
		/// </summary>
		public new static SCHET_SLUCH_90 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (SCHET_SLUCH_90)BaseObject.GetInstance(_Entity, isNew) : (SCHET_SLUCH_90)apartment.GetInstance(_Entity, isNew);
		}

		public new static SCHET_SLUCH_90 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (SCHET_SLUCH_90)BaseObject.GetInstance(_Entity, primaryKey) : (SCHET_SLUCH_90)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		#endregion
	}
}
