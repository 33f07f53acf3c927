/*
 * Gives typed access to an entity with a single Guid attribute, on top of EHRDataObject. Instances
 * come from GetInstance, which uses an Apartment when one is passed and BaseObject otherwise. The
 * KernelGetObject overrides build new objects of this class from a description, apartment and key
 * or from the current DataName.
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
	public class EHR_RUS_2D47T0FFEG : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus2d47t0ffegID = "EhrRus2d47t0ffegID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Способ взятия материала. Поле FR EhrRus2d47t0ffeg";
		public const string _Entity = "EHR.EHR_RUS_2D47T0FFEG";
		#endregion

		#region Constructors
		public EHR_RUS_2D47T0FFEG() : base(_Entity)
		{
		}

		protected EHR_RUS_2D47T0FFEG(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_2D47T0FFEG(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Forwards the serialization info and context to the base unchanged, and adds no
		/// serialized state of its own.
		/// </summary>
		protected EHR_RUS_2D47T0FFEG(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_2D47T0FFEG(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_2D47T0FFEG(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus2d47t0ffegID
		{
			get { return (GuidField)Fields[aEhrRus2d47t0ffegID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_2D47T0FFEG GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// isNew defaults to true and apartment to null, so a bare call asks BaseObject for a
			// new object.
			return apartment == null ? (EHR_RUS_2D47T0FFEG)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_2D47T0FFEG)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_2D47T0FFEG GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_2D47T0FFEG)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_2D47T0FFEG)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Built from the same constant the field getter uses, so the two always refer to the same
		/// attribute name.
		/// </summary>
		public static readonly StepString siaEhrRus2d47t0ffegID = new StepString(aEhrRus2d47t0ffegID);
		#endregion
	}
}
