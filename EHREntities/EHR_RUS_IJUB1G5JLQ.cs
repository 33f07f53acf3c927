/*
 * Wraps an entity whose only attribute is a Guid key, stored in the inherited Fields collection
 * under the aEhrRusIjub1g5jlqID name. Instances are obtained through the static GetInstance
 * overloads, either from a given apartment or from BaseObject. The KernelGetObject overrides keep
 * base-driven creation on this concrete type.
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
	public class EHR_RUS_IJUB1G5JLQ : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusIjub1g5jlqID = "EhrRusIjub1g5jlqID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Свойство, соответствующее роли \"Глобальный суммарный балл\"";
		public const string _Entity = "EHR.EHR_RUS_IJUB1G5JLQ";
		#endregion

		#region Constructors
		/// <summary>
		/// Binds the object to the _Entity name, the same name the static GetInstance overloads
		/// request.
		/// </summary>
		public EHR_RUS_IJUB1G5JLQ() : base(_Entity)
		{
		}

		protected EHR_RUS_IJUB1G5JLQ(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_IJUB1G5JLQ(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_IJUB1G5JLQ(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Called with a description, apartment and key, this hook returns a new instance of this
		/// class bound to them through the matching constructor.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_IJUB1G5JLQ(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_IJUB1G5JLQ(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusIjub1g5jlqID
		{
			get { return (GuidField)Fields[aEhrRusIjub1g5jlqID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// isNew defaults to true and is passed through unchanged. The cast throws
		/// InvalidCastException if the source returns another type.
		/// </summary>
		public static EHR_RUS_IJUB1G5JLQ GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_IJUB1G5JLQ)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_IJUB1G5JLQ)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_IJUB1G5JLQ GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_IJUB1G5JLQ)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_IJUB1G5JLQ)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusIjub1g5jlqID = new StepString(aEhrRusIjub1g5jlqID);
		#endregion
	}
}
