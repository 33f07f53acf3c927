/*
 * Typed wrapper for EHR.EHR_RUS_13G5MCAGRS with a single property, its Guid key, read from the
 * inherited Fields collection by name. The static GetInstance overloads fetch a new or keyed
 * record through BaseObject or a given apartment and cast it to this class, and the
 * KernelGetObject overrides build instances of this class for the base.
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
	public class EHR_RUS_13G5MCAGRS : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus13g5mcagrsID = "EhrRus13g5mcagrsID";
		#endregion

		#region Object description
		/// <summary>
		/// ObjectDescription holds the readable Russian description of the book; _Entity is the
		/// name every lookup here passes.
		/// </summary>
		public const string ObjectDescription = "Клинические параметры, оцениваемые при родоразрешении";
		public const string _Entity = "EHR.EHR_RUS_13G5MCAGRS";
		#endregion

		#region Constructors
		public EHR_RUS_13G5MCAGRS() : base(_Entity)
		{
		}

		protected EHR_RUS_13G5MCAGRS(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_13G5MCAGRS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_13G5MCAGRS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_13G5MCAGRS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_13G5MCAGRS(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// The getter casts the field under aEhrRus13g5mcagrsID to GuidField, so a field of another
		/// type there throws InvalidCastException.
		/// </summary>
		public GuidField EhrRus13g5mcagrsID
		{
			get { return (GuidField)Fields[aEhrRus13g5mcagrsID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// GetInstance() with no arguments asks BaseObject for a new record, as isNew defaults to
		/// true.
		/// </summary>
		public static EHR_RUS_13G5MCAGRS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_13G5MCAGRS)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_13G5MCAGRS)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_13G5MCAGRS GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_13G5MCAGRS)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_13G5MCAGRS)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRus13g5mcagrsID = new StepString(aEhrRus13g5mcagrsID);
		#endregion
	}
}
