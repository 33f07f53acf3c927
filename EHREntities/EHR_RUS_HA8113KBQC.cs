/*
 * Defines an entity type derived from EHRDataObject whose only typed property is a Guid
 * identifier; its value lives in the inherited Fields collection and is looked up by the
 * attribute-name constant. The static GetInstance overloads create or look up an object through an
 * Apartment when one is passed, or through BaseObject when it is null, and cast the result to this
 * type.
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
	public class EHR_RUS_HA8113KBQC : EHRDataObject
	{
		#region Attributes names
		/// <summary>
		/// Being const, this text is copied into every compiled caller, so changing it means
		/// rebuilding those callers as well as renaming the stored attribute.
		/// </summary>
		public const string aEhrRusHa8113kbqcID = "EhrRusHa8113kbqcID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Причина инвалидности (труд.). (Имя свойства: Причина инвалидности (труд.) (федер.))";
		public const string _Entity = "EHR.EHR_RUS_HA8113KBQC";
		#endregion

		#region Constructors
		public EHR_RUS_HA8113KBQC() : base(_Entity)
		{
		}

		protected EHR_RUS_HA8113KBQC(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_HA8113KBQC(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_HA8113KBQC(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// This is the factory hook the base class overrides into; returning this exact type is
		/// what lets the casts in GetInstance succeed.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_HA8113KBQC(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_HA8113KBQC(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusHa8113kbqcID
		{
			get { return (GuidField)Fields[aEhrRusHa8113kbqcID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_HA8113KBQC GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Calling GetInstance() with no arguments binds here with isNew true; a null apartment
			// falls back to the BaseObject registry.
			return apartment == null ? (EHR_RUS_HA8113KBQC)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_HA8113KBQC)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_HA8113KBQC GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_HA8113KBQC)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_HA8113KBQC)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusHa8113kbqcID = new StepString(aEhrRusHa8113kbqcID);
		#endregion
	}
}
