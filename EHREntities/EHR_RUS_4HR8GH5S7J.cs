/*
 * Describes an EHRDataObject entity named "EHR.EHR_RUS_4HR8GH5S7J" with only a Guid key field. The
 * static GetInstance overloads pass _Entity to the BaseObject factory, or to an Apartment when one
 * is given. The KernelGetObject overrides return objects of this class to base-class callers.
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
	public class EHR_RUS_4HR8GH5S7J : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus4hr8gh5s7jID = "EhrRus4hr8gh5s7jID";
		#endregion

		#region Object description
		/// <summary>
		/// ObjectDescription holds free text, not the type name. Only _Entity reaches the base
		/// constructor and the factories, so editing this text does not change which entity is
		/// created.
		/// </summary>
		public const string ObjectDescription = "Связь EhrRus4hr8gh5s7j с типовой сущностью EHR_RUS_4HR8GH5S7J";
		public const string _Entity = "EHR.EHR_RUS_4HR8GH5S7J";
		#endregion

		#region Constructors
		public EHR_RUS_4HR8GH5S7J() : base(_Entity)
		{
		}

		protected EHR_RUS_4HR8GH5S7J(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_4HR8GH5S7J(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// This serialization constructor only forwards info and context to the base; this class
		/// reads nothing of its own.
		/// </summary>
		protected EHR_RUS_4HR8GH5S7J(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_4HR8GH5S7J(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_4HR8GH5S7J(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// Returns the GuidField entry itself. The cast throws InvalidCastException if the key name
		/// maps to a field of another type.
		/// </summary>
		public GuidField EhrRus4hr8gh5s7jID
		{
			get { return (GuidField)Fields[aEhrRus4hr8gh5s7jID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_4HR8GH5S7J GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_4HR8GH5S7J)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_4HR8GH5S7J)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// A null apartment looks the key up through the BaseObject factory; otherwise the
		/// apartment does. A null result passes through the cast as null.
		/// </summary>
		public static EHR_RUS_4HR8GH5S7J GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_4HR8GH5S7J)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_4HR8GH5S7J)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRus4hr8gh5s7jID = new StepString(aEhrRus4hr8gh5s7jID);
		#endregion
	}
}
