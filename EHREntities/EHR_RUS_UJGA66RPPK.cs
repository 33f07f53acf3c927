/*
 * Typed wrapper over the PriteTra entity "EHR.EHR_RUS_UJGA66RPPK", whose only declared attribute
 * is a Guid identifier. The constructors pass either the entity name or a description, apartment
 * and key on to EHRDataObject. The two KernelGetObject overrides produce fresh objects of this
 * concrete class. The static GetInstance methods create or fetch an instance, either through
 * BaseObject or through a given Apartment, and cast the result to this class.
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
	public class EHR_RUS_UJGA66RPPK : EHRDataObject
	{
		#region Attributes names
		/// <summary>
		/// Key used to look the attribute up in Fields; it must match the attribute name in the
		/// entity description.
		/// </summary>
		public const string aEhrRusUjga66rppkID = "EhrRusUjga66rppkID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Связь EhrRusUjga66rppk";
		public const string _Entity = "EHR.EHR_RUS_UJGA66RPPK";
		#endregion

		#region Constructors
		public EHR_RUS_UJGA66RPPK() : base(_Entity)
		{
		}

		protected EHR_RUS_UJGA66RPPK(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_UJGA66RPPK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_UJGA66RPPK(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Forwards the description, apartment and key unchanged to the protected constructor,
			// so the object produced is of this concrete type rather than the base.
			return new EHR_RUS_UJGA66RPPK(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_UJGA66RPPK(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusUjga66rppkID
		{
			get { return (GuidField)Fields[aEhrRusUjga66rppkID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_UJGA66RPPK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment goes to the static BaseObject factory, otherwise the apartment
			// creates the object. Either way the cast throws InvalidCastException if an object of
			// another type comes back.
			return apartment == null ? (EHR_RUS_UJGA66RPPK)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_UJGA66RPPK)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_UJGA66RPPK GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_UJGA66RPPK)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_UJGA66RPPK)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusUjga66rppkID = new StepString(aEhrRusUjga66rppkID);
		#endregion
	}
}
