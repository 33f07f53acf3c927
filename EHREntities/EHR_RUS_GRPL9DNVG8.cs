/*
 * Gives typed access to the EHR.EHR_RUS_GRPL9DNVG8 entity, which maps one Guid key attribute kept
 * in the base Fields collection. Objects come from the static GetInstance overloads, new or by
 * primary key, through an Apartment or through BaseObject. The KernelGetObject overrides let the
 * base make more objects of this type.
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
	public class EHR_RUS_GRPL9DNVG8 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusGrpl9dnvg8ID = "EhrRusGrpl9dnvg8ID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Состояние после тип сложного лечения";
		public const string _Entity = "EHR.EHR_RUS_GRPL9DNVG8";
		#endregion

		#region Constructors
		/// <summary>
		/// Public constructor: it always passes _Entity, matching the name GetInstance uses.
		/// </summary>
		public EHR_RUS_GRPL9DNVG8() : base(_Entity)
		{
		}

		protected EHR_RUS_GRPL9DNVG8(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_GRPL9DNVG8(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor: all state comes back through the base, because this class
		/// has no instance fields.
		/// </summary>
		protected EHR_RUS_GRPL9DNVG8(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_GRPL9DNVG8(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Uses the current DataName, so a new object keeps the entity name of the one it came
			// from.
			return new EHR_RUS_GRPL9DNVG8(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusGrpl9dnvg8ID
		{
			get { return (GuidField)Fields[aEhrRusGrpl9dnvg8ID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_GRPL9DNVG8 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_GRPL9DNVG8)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_GRPL9DNVG8)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_GRPL9DNVG8 GetInstance(object primaryKey, Apartment apartment = null)
		{
			// The primary key is forwarded unchanged, and the result is cast to this class.
			return apartment == null ? (EHR_RUS_GRPL9DNVG8)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_GRPL9DNVG8)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusGrpl9dnvg8ID = new StepString(aEhrRusGrpl9dnvg8ID);
		#endregion
	}
}
