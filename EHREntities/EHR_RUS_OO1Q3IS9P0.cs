/*
 * Gives typed access to entity type EHR.EHR_RUS_OO1Q3IS9P0: a Guid key and a NameEHR string, each
 * fetched from the inherited Fields collection by its constant name. The static GetInstance
 * overloads return instances from an Apartment or from BaseObject. The KernelGetObject overrides
 * supply the base class with new objects of this class.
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
	public class EHR_RUS_OO1Q3IS9P0 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusOo1q3is9p0ID = "EhrRusOo1q3is9p0ID";
		/// <summary>
		/// This constant must match the attribute name in the Fields collection; the NameEHR getter
		/// and siaNameEHR are both built from it.
		/// </summary>
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "Пол плода";
		public const string _Entity = "EHR.EHR_RUS_OO1Q3IS9P0";
		#endregion

		#region Constructors
		public EHR_RUS_OO1Q3IS9P0() : base(_Entity)
		{
		}

		protected EHR_RUS_OO1Q3IS9P0(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_OO1Q3IS9P0(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_OO1Q3IS9P0(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_OO1Q3IS9P0(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Reuses this instance's DataName, so the object it returns is bound to the same data
			// name, which is not necessarily _Entity.
			return new EHR_RUS_OO1Q3IS9P0(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusOo1q3is9p0ID
		{
			get { return (GuidField)Fields[aEhrRusOo1q3is9p0ID]; }
		}

		public StringField NameEHR
		{
			// Returns the StringField object itself, not a string.
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_OO1Q3IS9P0 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_OO1Q3IS9P0)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_OO1Q3IS9P0)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_OO1Q3IS9P0 GetInstance(object primaryKey, Apartment apartment = null)
		{
			// The result is cast to this class, so an object of another type coming back for the
			// key throws InvalidCastException.
			return apartment == null ? (EHR_RUS_OO1Q3IS9P0)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_OO1Q3IS9P0)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusOo1q3is9p0ID = new StepString(aEhrRusOo1q3is9p0ID);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}
